using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Helpers;

/// <summary>
/// Push and pop that tolerate repeated taps: a page already on a stack is not pushed again, a
/// modal is popped only while it is the top one, and a failed navigation is logged instead of
/// thrown into the tap handler.
/// </summary>
public static class PageNavigationHelper
{
    public static async Task SafePushAsync(this Page page, Page newPage, bool modal = false, bool animated = true)
    {
        var navigation = page?.Navigation;
        if (navigation == null || newPage == null)
            return;

        if (navigation.NavigationStack.Contains(newPage) || navigation.ModalStack.Contains(newPage))
            return;

        try
        {
            if (modal)
                await navigation.PushModalAsync(newPage, animated);
            else
                await navigation.PushAsync(newPage, animated);
        }
        catch (Exception ex)
        {
            ServiceHelper.GetService<ILogger>()?.LogException(ex, $"Push of {newPage.GetType().Name} failed", page.GetType().Name);
        }
    }

    public static async Task SafePopModalAsync(this INavigation navigation, Page page, bool animated = true)
    {
        if (navigation == null || page == null)
            return;

        var modalStack = navigation.ModalStack;
        if (modalStack.Count == 0 || modalStack[^1] != page)
            return;

        try
        {
            await navigation.PopModalAsync(animated);
        }
        catch (Exception ex)
        {
            ServiceHelper.GetService<ILogger>()?.LogException(ex, $"Pop of {page.GetType().Name} failed", page.GetType().Name);
        }
    }
}
