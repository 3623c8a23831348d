/*
 * Win screen contract to show or hide info and email-claim messages and restart the video.
 */
namespace MAUIPrototype.Model.Interfaces
{
    public interface IWinDisplay
    {
        void ShowInfoMessage(bool show);
        void ShowEmailClaimMessage(bool show);
        void RestartVideo();
    }
}
