/*
 * Shows a full-screen celebration video with no controls and no looping, then closes on a fixed
 * timer rather than on the video's end. Closing pops this modal page and then runs the caller's
 * finish callback. PreloadInterface must be called to set the source and start that timer.
 */
using CommunityToolkit.Maui.Views;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;

using MButton = Microsoft.Maui.Controls.Button;

namespace MAUIPrototype.Pages.ScanPages;

public class BigWinnerVideoPlaybackPage : ContentPage
{
    private readonly Func<Task> _onFinish;
    private readonly ILogger _logger;
    private readonly ICelebrationVideoService _celebrationVideoService;
    private readonly MediaElement _videoPlayer;

    public BigWinnerVideoPlaybackPage(Func<Task> onFinish, ILogger logger, ICelebrationVideoService celebrationVideoService)
    {
        _logger = logger;
        _celebrationVideoService = celebrationVideoService;
        _onFinish = onFinish;

        _videoPlayer = new MediaElement
        {
            ShouldShowPlaybackControls = false,
            ShouldLoopPlayback = false,
            ShouldAutoPlay = true,
            Aspect = Aspect.Fill
        };

        Content = _videoPlayer;
    }

    public void PreloadInterface()
    {
        var videoSource = _celebrationVideoService.GetBigCelebrationVideo();

        // With no video to play, the page still closes after half a second, so the caller's flow
        // continues.
        if (videoSource is null) Device.StartTimer(TimeSpan.FromSeconds(.5), VideoDone);
        else
        {
            _videoPlayer.Source = videoSource;
            // The 6.5-second timer, not the player, decides when the page closes; a longer video
            // is cut off.
            Device.StartTimer(TimeSpan.FromSeconds(6.5), VideoDone);
        }

    }

    private async Task OnVideoEndAsync()
    {
        // The modal is popped before the callback runs, so the callback runs after this page is
        // off the modal stack.
        await ((App)Application.Current).PopModalSafeAsync();
        await _onFinish();
    }

    private bool VideoDone()
    {
        _logger.LogInfo("Video done");

        Microsoft.Maui.ApplicationModel.MainThread.InvokeOnMainThreadAsync(async () =>
        {
            await OnVideoEndAsync();
        });

        // Returning false stops the timer after one tick; the main-thread close is started but not
        // awaited here.
        return false;
    }
}
