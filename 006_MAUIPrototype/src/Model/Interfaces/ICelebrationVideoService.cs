/*
 * Supplies celebration videos as MediaSource. The tuple overload returns a source paired with an
 * isBigWinner flag, and the video list comes in through Update or SetCelebrationVideos.
 */
using CommunityToolkit.Maui.Views;
using System.Collections.Generic;

namespace MAUIPrototype.Model.Interfaces;

public interface ICelebrationVideoService
{
    MediaSource GetBigCelebrationVideo();
    (MediaSource mediaSource, bool isBigWinner) GetCelebrationVideo(bool isBigWinner);

    void Update(List<CelebrationVideo> celebrationVideos);

    void SetCelebrationVideos(List<CelebrationVideo> celebrationVideos);
}
