/*
 * Base for onboarding pages: it keeps a logger, loads the XAML component, then creates two empty
 * stack layouts for subclasses to fill.
 */
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;

namespace MAUIPrototype.Pages.AccountPages;

public partial class BaseOnboardingPage : TrackContentPage
{
  /// <summary>
  /// Gives 25 on the left and right, 5 on top and 10 at the bottom.
  /// </summary>
  protected static Thickness PrimaryMargin => new (HorizMargin, 5, HorizMargin, 10);
  protected const int HorizMargin = 25;

  protected StackLayout MainLayout { get; private set; }
  protected StackLayout TopLayout { get; private set; }
  protected ILogger Logger { get; }

  public BaseOnboardingPage(string name, ILogger logger) : base(name)
  {
    Logger = logger;
    InitializeComponent();
    MainLayout = new StackLayout();
    TopLayout = new StackLayout();
  }
}
