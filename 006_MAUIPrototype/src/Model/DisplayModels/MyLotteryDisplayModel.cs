/*
 * Holds the profile and favorites state for the player's own lottery page. Both the constructor
 * and ResetProfileData branch on the guest flag from the auth service. Guests get a fixed name and
 * the placeholder image. Registered users get their name, stored photo and its rotation from the
 * account service. The favorites list is read straight from the favorites service, so the
 * count-based flag only refreshes through UpdateFavorites.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using MAUIPrototype.Model.GamesModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Model.DisplayModels;

public partial class MyLotteryDisplayModel : ObservableObject
{
    private readonly IAccountService _accountService;
    private readonly IFavoritesService _favoritesService;
    private readonly IAkamaiAuthUXService _authUXService;
    public bool? MyLotteryPromoVisible { get; set; }

    // PROFILE INFO
    [ObservableProperty] private string playerName;
    [ObservableProperty] private ImageSource profileImageSource;
    [ObservableProperty] private double photoRotation;
    public const string GuestImageName = "profile_pic_empty.jpg";
    public bool IsGuestUser => _authUXService.IsGuestUserActive;

    // FAVORITES
    public ObservableCollection<FavoriteGameModel> FavoriteGames => _favoritesService.CurrentFavoriteGames;
    public bool HasFavorites => _favoritesService.CurrentFavoriteGames.Count > 0;

    public MyLotteryDisplayModel(IAccountService accountService, IAkamaiAuthUXService authUXService, IFavoritesService favoritesService)
    {
        _accountService = accountService;
        _favoritesService = favoritesService;
        _authUXService = authUXService;

        if (IsGuestUser)
            UpdateProfileForGuestUser();
        else
            UpdateProfileForRegisteredUser();
    }

    // GET PHOTO ROTATION
    public double GetImageRotation()
    {
        return _accountService.CurrentUserModel.ProfilePhotoRotation ?? 0;
    }

    public void ResetProfileData()
    {
        if (IsGuestUser)
            UpdateProfileForGuestUser();
        else
            UpdateProfileForRegisteredUser();
    }
    
    private void UpdateProfileForGuestUser()
    {
        PlayerName = "Guest";
        ProfileImageSource = GuestImageName;
    }

    /// <summary>
    /// Async void, so the constructor does not wait for the photo read. The image and rotation
    /// change later and notify bindings through their generated setters. A missing user model falls
    /// back to the guest profile.
    /// </summary>
    public async void UpdateProfileForRegisteredUser()
    {
        var userModel = _accountService.CurrentUserModel;
        if (userModel == null)
        {
            UpdateProfileForGuestUser();
            return;
        }
        PlayerName = userModel.Name;
        if (_accountService.HasProfilePhoto)
        {
            var photoBytes =
                await File.ReadAllBytesAsync(_accountService.GetProfilePhoto());
            // The factory opens a new stream over the same bytes on each call, so the image can be
            // loaded more than once.
            ProfileImageSource = ImageSource.FromStream(() => new MemoryStream(photoBytes));
            PhotoRotation = _accountService.CurrentUserModel.ProfilePhotoRotation ?? 0;
        }
        else
        {
            ProfileImageSource = GuestImageName;
            PhotoRotation = 0;
        }
    }
    
    public void UpdateFavorites()
    {
        // HasFavorites is computed, so bindings only refresh when this is called after the
        // favorites change.
        OnPropertyChanged(nameof(HasFavorites));
    }
}
