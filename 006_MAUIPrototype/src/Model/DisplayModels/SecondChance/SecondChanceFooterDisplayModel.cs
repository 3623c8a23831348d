using System.Windows.Input;

namespace MAUIPrototype.Model.DisplayModels.SecondChance
{
    /// <summary>
    /// Second Chance line under a scan result: a status text and an optional link that runs
    /// SecondChanceAction. A null status and action text show nothing.
    /// </summary>
    public class SecondChanceFooterDisplayModel
    {
        public string SecondChanceImage => "secondchance_yellowcircle.png";

        public string SecondChanceStatus { get; set; }

        public string SecondChanceActionText { get; set; }

        public Func<Task> SecondChanceAction { get; set; }

        public bool HasActionText => !string.IsNullOrWhiteSpace(SecondChanceActionText);

        public ICommand Action => new Command(async () =>
        {
            if (SecondChanceAction != null)
            {
                await SecondChanceAction();
            }
        });
    }
}
