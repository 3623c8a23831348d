namespace MAUIPrototype.Model.ApiService;

/// <summary>
/// Which account systems know an e-mail address.
/// </summary>
public class MyLotteryAccountTypeResponse
{
    public bool EmailAvailable { get; set; }

    public bool LotteryDb { get; set; }

    public bool Scoreboard { get; set; }

    public bool SecondChance { get; set; }

    public bool SecondChanceMigrated { get; set; }

    public bool NeedToAdb2cMigrate { get; set; }
}
