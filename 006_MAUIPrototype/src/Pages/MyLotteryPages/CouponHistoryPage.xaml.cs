/*
 * Fills couponList with the coupon history fetched by CouponHistoryService once Initialize is
 * awaited, after first showing guest users a login prompt; the constructor only builds the XAML
 * view.
 */
using System.Collections.Concurrent;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Services;
using MAUIPrototype.Pages;

namespace MAUIPrototype.Pages.MyLotteryPages;

public partial class CouponHistoryPage : ContentPage
{
    private App _app => (App)Application.Current;

    public List<CouponDisplayModel> PlayerCoupons { get; set; }
    public CouponHistoryPage()
    {
        InitializeComponent();
    }

    public async Task Initialize()
    {
        if (_app.IsGuestUser)
        {
            // The fetch below still runs after the prompt returns.
            await _app.ShowLoginPromptAsync(this, "MyLottery-PromotionHistory", false);
        }

        var couponHistoryService = ServiceHelper.GetService<CouponHistoryService>();
        if (couponHistoryService == null)
        {
            // The list control's ItemsSource is left unassigned here.
            PlayerCoupons = new List<CouponDisplayModel>();
            return;
        }

        PlayerCoupons = await couponHistoryService.UpdateHistoryFromServerAsync(false);
        couponList.ItemsSource = PlayerCoupons;
    }
}
