/*
 * Connects a map page to its MapPageDisplayModel and a bottom sheet of retailer details. The
 * constructor gives the details control the model and page callbacks. The handlers turn map
 * searches, list selections and pin taps into model commands, opening the sheet for the selected
 * retailer. Filter and deposit actions push new pages onto the navigation stack.
 */
using Airship.Maui;
using MAUIPrototype.Constants;
using MAUIPrototype.Controls;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Utilities;
using MAUIPrototype.ViewModel;
using Microsoft.Maui.Controls.Maps;
using Newtonsoft.Json;
using RGPopup.Maui.Extensions;
using System.Net.Mail;

namespace MAUIPrototype.Pages;

public partial class MapPage : ContentPage
{
    MapPageDisplayModel _viewModel;
    public MapPage(MapPageDisplayModel model)
    {
        _viewModel = model;
        InitializeComponent();
        BindingContext = model;
        retailerDetails.BindingContext = model;
        // The details control gets page-level delegates and commands, so it can start navigation
        // and model actions without a reference to this page.
        retailerDetails.GetParentPage = GoToMenu;
        retailerDetails.BackButtonPressedCommand = model.BackToRetailerCommand;
        retailerDetails.OnImageTapCommand = model.ImageTapCommand;
        retailerDetails.ShowDepositView = ShowDepositView;
    }

    public void SearchAreaButton_Clicked(object sender, EventArgs e)
    {
        var model = (BindingContext as MapPageDisplayModel);
        var visibleRegion = map.VisibleRegion;
        // The search centres on the middle of the visible map region, then stores that centre on
        // the model.
        model.GetRetailersInLocation(visibleRegion.Center.Latitude, visibleRegion.Center.Longitude, 12);
        model.CurrentMapCenterLatitude = map.VisibleRegion.Center.Latitude;
        model.CurrentMapCenterLongitude = map.VisibleRegion.Center.Longitude;
    }

    public void DetailButton_Clicked(object sender, EventArgs e)
    {
        var button = ((Button)sender);
        var id = (int)button.CommandParameter;
    }

    public void CollectionView_SelectionChanged(System.Object sender, Microsoft.Maui.Controls.SelectionChangedEventArgs e)
    {
        GetParentPage();
        var model = (BindingContext as MapPageDisplayModel);
        var retailer = e.CurrentSelection.FirstOrDefault() as RetailerListDisplayModel;
        // List selection and pin taps both open the sheet with the same arguments, before the
        // retailer details load.
        retailerSheet.ModifyState(1, .75);
        retailerDetails.DataTemplateCommand(retailer.Id);
        model.ShowRetailerDetailsFromListCommand.Execute(retailer.Id);

    }
    public void ShowRetailerDetailsFromList(int id,MapPageDisplayModel model)
    {
        model.ShowRetailerDetailsFromListCommand.Execute(id);
    }
    public void FilterButton_Clicked(System.Object sender, EventArgs e)
    {
        // When the bottom sheet locks navigation, a toast is shown instead of the game filter
        // page.
        var canNavigate = BackgroundLogicHandler.CanNavigateFromMapBottomSheet();
        if (canNavigate)
        {
            var view = new GameSelectViewOverlay(_viewModel.LotteryGames);
            Navigation.PushAsync(view);
        }
        else
        {
            BackgroundLogicHandler.PopupToast(GameplayModelDefaults.NavigationLockedMessage, 99999, ToastLength.Short);
        }
    }
    public void RetailerPin_Clicked(object? sender, EventArgs e)
    {
        var pin = sender as Pin;
        var model = BackgroundLogicHandler.MapPageDisplayModel;
        // The pin is matched to a retailer by address; when several retailers share an address,
        // the first one in the list wins.
        var selection = model.RetailerListSource.Where(x => x.Address == pin.Address).FirstOrDefault().ToRetailerListDisplayModel();
        retailerSheet.ModifyState(1, .75);
        Task.Run(() => model.ShowRetailerDetailsFromListCommand.Execute(selection.Id));
    }
    public void OnOpenPressed(System.Object sender, EventArgs e)
    {
        Task.Run(() => _viewModel.IsOpenSortedCommand.Execute(null));
    }
    public void ShowDepositView()
    {
        var view = new DepositView();
        // The push goes through the main thread, so the callback works even when the details
        // control calls it from another thread.
        MainThread.BeginInvokeOnMainThread(() => Navigation.PushAsync(view));
    }
}
