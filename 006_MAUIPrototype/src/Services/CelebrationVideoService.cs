/*
 * Keeps an in-memory list of celebration videos that are either on disk or match the bundled
 * default, downloads missing ones from their URLs, and hands out playback sources that rotate
 * through the normal-win videos. SetCelebrationVideos only adopts entries that are already
 * available. Update also fetches new files, but it stops after the first download that returns
 * data, so repeated calls fill the list over time. GetCelebrationVideo reads and writes the last
 * played name through the persistence service, so rotation continues across app restarts. Every
 * failure or missing file falls back to the bundled default resource, paired with a false
 * light-background flag.
 */
using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Maui.Views;
using MAUIPrototype.Extensions;
using MAUIPrototype.Model;
using MAUIPrototype.Model.Interfaces;
using Microsoft.Maui.Graphics;

namespace MAUIPrototype.Services;
public class CelebrationVideoService: ICelebrationVideoService
{
    /// <summary>
    /// Only videos whose WinType equals this value take part in the rotation in
    /// GetCelebrationVideo.
    /// </summary>
    private const int NormalWinType = 0;
    /// <summary>
    /// This video ships as an app resource, so it counts as available without a disk file and is
    /// played through MediaSource.FromResource.
    /// </summary>
    private const string DefaultCelebrationVideo = "ol_namecalloutloop_final.mp4";
    private const string LastCelebrateVideoPersistKey = "PersistLastCelebrationVideo";
    private const string IsLightBackgroundVideoPrefix = "ISLIGHT-";
    
    private readonly ILogger _logger;
    private readonly IPersistenceService _persistenceService;
    private readonly IApiService _apiService;
    /// <summary>
    /// Null until the first video is added; AddVideoToList creates it, and GetCelebrationVideo
    /// treats null the same as an empty list.
    /// </summary>
    private List<CelebrationVideo> _celebrationVideos;
    /// <summary>
    /// Backed by persisted properties rather than a field, so each read and write goes to the
    /// persistence service and the value survives restarts.
    /// </summary>
    private string LastCelebrateVideoName
    {
        get {return _persistenceService.ReadFromProperties(LastCelebrateVideoPersistKey);}
        set {_persistenceService.PersistToProperties(LastCelebrateVideoPersistKey, value);}
    }

    public CelebrationVideoService(ILogger logger,
        IPersistenceService persistenceService,
        IApiService apiService)
    {
        _logger = logger;
        _persistenceService = persistenceService;
        _apiService = apiService;
    }

    /// <summary>
    /// Adopts entries without downloading anything. A null or empty list changes nothing, and
    /// entries that are neither on disk nor the default are skipped. Entries are only added, never
    /// removed, so videos added earlier stay in the list.
    /// </summary>
    public void SetCelebrationVideos(List<CelebrationVideo> celebrationVideos)
    {
        if (celebrationVideos == null || !celebrationVideos.Any())
        {
            return;
        }
        foreach (var celebrationVideo in celebrationVideos)
        {
            if (IsCelebrationVideoOnDisk(celebrationVideo.Name) 
                || IsDefaultVideo(celebrationVideo.Name))
            {
                AddVideoToList(celebrationVideo);
            }
        }
    }
    
    private bool IsDefaultVideo(string videoName)
    {
        // The comparison ignores case, so any casing of the default name selects the bundled
        // resource.
        return videoName.EqualsIgnoreCase(DefaultCelebrationVideo);
    }

    /// <summary>
    /// Walks the entries in order. Entries already on disk or equal to the default are added
    /// directly. For a missing entry a download is attempted; a failed or empty download is logged
    /// and the loop moves to the next entry. The first download that returns data is written to
    /// disk and ends the loop, whether or not the write works. Saved files pass the on-disk check
    /// on the next call, so each call moves further down the list.
    /// </summary>
    public void Update(List<CelebrationVideo> celebrationVideos)
    {
        _logger.LogInfo("Updating celebration videos data");
        if (celebrationVideos == null)
        {
            _logger.LogError("Celebration videos null");
            return;
        }

        foreach (var celebrationVideo in celebrationVideos)
        {
            if (!IsCelebrationVideoOnDisk(celebrationVideo.Name))
            {
                if (IsDefaultVideo(celebrationVideo.Name))
                {
                    AddVideoToList(celebrationVideo);
                }
                else
                {
                    //may take long to download, download one by one
                    _logger.LogEvent($"Downloading: {celebrationVideo.Url}", celebrationVideo.Name);
                    // Blocks on the async call, so Update does not return until this download
                    // finishes or fails.
                    var response = _apiService.GetFullUrlNoAuthAsync(celebrationVideo.Url).GetAwaiter().GetResult();

                    // Requires both success and a non-empty body; anything else falls through to
                    // the error log below and on to the next entry.
                    if (response is { Succeeded: true, DataBytes.Length: > 0 })
                    {
                        try
                        {
                            // Writes to the same path that IsCelebrationVideoOnDisk checks, so
                            // later calls and GetCelebrationVideo find the file.
                            var fileCreated = _persistenceService
                                .WriteByteArrayToFileAsync(_persistenceService.GetFullPathForFile(celebrationVideo.Name),
                                    response.DataBytes).GetAwaiter().GetResult();

                            // make sure file is created
                            if (fileCreated == FileStatus.OK)
                            {
                                // add this one to the list for now and stop
                                _logger.LogInfo($"Successfully saved: {celebrationVideo.Name}. Stopping for now");
                                AddVideoToList(celebrationVideo);
                            }
                            else
                            {
                                _logger.LogError($"Error ({fileCreated}) saving video: {celebrationVideo.Name}");
                            }
                            // we will eventually get all of them in list
                            break;
                        }
                        catch (Exception ex)
                        {
                            // just log, move forward
                            _logger.LogException(ex);
                            // An exception while saving also stops the loop, leaving the remaining
                            // entries for a later call.
                            break;
                        }
                    }
                    // Reached only when the download failed or returned no bytes, because both
                    // paths inside the success branch break out of the loop.
                    _logger.LogError($"Error downloading {celebrationVideo.Name} - Status: {response.Succeeded} - datalen: {response.DataBytes?.Length}");
                }
            }
            else
            {
                // we already have it
                _logger.LogInfo($"Already have: {celebrationVideo.Name}");
                AddVideoToList(celebrationVideo);
            }
        }
    }

    /// <summary>
    /// Creates the list lazily and ignores a name that is already present (exact, case-sensitive
    /// match). As a result, passing the same entries through both SetCelebrationVideos and Update
    /// adds each name only once.
    /// </summary>
    private void AddVideoToList(CelebrationVideo video)
    {
        //update our celebration list
        if (_celebrationVideos == null)
        {
            _logger.LogInfo("Creating celebrationlist");
            _celebrationVideos = new List<CelebrationVideo>();
        }

        if (_celebrationVideos.FirstOrDefault(a=>a.Name == video.Name) == null)
        {
            _logger.LogInfo($"Adding: {video.Name}");
            _celebrationVideos.Add(video);
        }
    }
    
    /// <summary>
    /// Resolves the name through GetFullPathForFile, the same path that downloads are written to.
    /// </summary>
    private bool IsCelebrationVideoOnDisk(string videoName)
    {
        return _persistenceService.DoesFileExist(_persistenceService.GetFullPathForFile(videoName));
    }

    /// <summary>
    /// Always a bundled resource, independent of the downloaded list.
    /// </summary>
    public MediaSource GetBigCelebrationVideo()
    {
        return MediaSource.FromResource("ol_youwon_v16.mp4");
    }

    /// <summary>
    /// Returns the source and whether its video has a light background. Big winners always get the
    /// default. Otherwise the method picks the entry after the last played one among the normal-win
    /// videos and saves its name. It then plays that entry from resources if it is the default, or
    /// from disk if the file exists. In every other case, including exceptions, the default is
    /// used.
    /// </summary>
    public (MediaSource, bool) GetCelebrationVideo(bool isBigWinner)
    {
        try
        {
            if (isBigWinner)
            {
                return DefaultVideo();
            }
            if (_celebrationVideos != null && _celebrationVideos.Any())
            {
                // A configured list that holds no normal-win entries skips straight to the
                // default.
                var normalWinVideos = _celebrationVideos.Where(a => a.WinType == NormalWinType)?.ToList();
                if (normalWinVideos is { Count: > 0 })
                {
                    // Example: with normal-win videos A, B, C and last played B, the index is 2
                    // and C is chosen; on the next call C wraps to index 0 and A is chosen.
                    var celebrationVideo = normalWinVideos.ElementAt(IndexOfNextVideo(normalWinVideos, LastCelebrateVideoName));
                    // Saved before the availability checks, so a video that is missing from disk
                    // still advances the rotation, and the next call tries the entry after it.
                    LastCelebrateVideoName = celebrationVideo.Name;
                    // The default has no disk file, so it is played from resources with a false
                    // flag rather than the entry's IsLightBackground.
                    if (IsDefaultVideo(LastCelebrateVideoName))
                    {
                        _logger.LogInfo($"Using resource video: {LastCelebrateVideoName}");
                        return DefaultVideo();
                    }

                    if (IsCelebrationVideoOnDisk(LastCelebrateVideoName))
                    {
                        var backgroundLight = celebrationVideo.IsLightBackground;
                        _logger.LogInfo($"{LastCelebrateVideoName}={backgroundLight}");
                        return (MediaSource.FromFile(_persistenceService.GetFullPathForFile(LastCelebrateVideoName)), backgroundLight);
                    }

                    // Falls through to the default returned at the end of the method.
                    _logger.LogWarning($"video: {LastCelebrateVideoName} not found on disk");
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogException(ex);
        }

        return DefaultVideo();
    }

    /// <summary>
    /// Returns 0 in three cases: nothing has been played yet, the last name is no longer in the
    /// list, or the last name was the final element, which gives the wrap-around.
    /// </summary>
    private int IndexOfNextVideo(List<CelebrationVideo> normalWinVideos, string lastVideoName)
    {
        if (string.IsNullOrWhiteSpace(lastVideoName))
        {
            return 0;
        }
        var retval = 0;
        var currentIndex = normalWinVideos.FindIndex(a => a.Name == lastVideoName);
        if (currentIndex != -1)
        {
            var nextIndex = currentIndex + 1;
            if (nextIndex < normalWinVideos.Count)
            {
                retval = nextIndex;
            }
        }
        return retval;
    }

    /// <summary>
    /// The single fallback for every path, always reporting a dark background.
    /// </summary>
    private static (MediaSource, bool) DefaultVideo()
    {
        return (MediaSource.FromResource(DefaultCelebrationVideo), false);
    }
}
