// Issue 6 (part B): rules held by the app's helpers and display models that jobs rest on: the
// sign-up account lookup, jackpot alert tiers, compressed CDN files, the phone entry mask and the
// ticket history cards.
using System.IO.Compression;
using System.Text;
using MAUIPrototype.Extensions;
using MAUIPrototype.Helpers;
using MAUIPrototype.Model;
using MAUIPrototype.Model.DisplayModels;
using MAUIPrototype.Model.Interfaces;
using MAUIPrototype.Model.ScanModels;
using Microsoft.Maui.Controls;
using Xunit;

namespace MAUIPrototype.Tests;

public class AppHelperTests
{
    [Fact]
    public void Sign_up_treats_an_address_as_taken_only_when_the_lookup_found_it()
    {
        Assert.True(AkamaiUserHelper.UserExists(AkamaiUserExistsStatus.UserExists));
        Assert.True(AkamaiUserHelper.UserExists(AkamaiUserExistsStatus.UserExists | AkamaiUserExistsStatus.HasLotteryDB | AkamaiUserExistsStatus.HasSecondChance));
        Assert.False(AkamaiUserHelper.UserExists(AkamaiUserExistsStatus.UserNotExists));
        // A second-chance account still to be migrated is not "taken": sign-up moves it on to migration.
        Assert.False(AkamaiUserHelper.UserExists(AkamaiUserExistsStatus.UserNotExists | AkamaiUserExistsStatus.IsSecondChanceMigrated));
        Assert.False(AkamaiUserHelper.UserExists(AkamaiUserExistsStatus.NetworkError));
        Assert.False(AkamaiUserHelper.UserExists(AkamaiUserExistsStatus.UnknownError));
    }

    [Theory]
    [InlineData(400000000, "POWERBALL", 500000000)]
    [InlineData(150000000, "MEGAMILLIONS", 100000000)]  // halfway goes to the lower amount
    [InlineData(6000000, "MEGABUCKS", 5000000)]
    [InlineData(500000, "KENO", 300000)]
    [InlineData(25000, "keno", 25000)]                  // a current amount stays
    [InlineData(0, "POWERBALL", 0)]                     // never set
    [InlineData(123, "CASHPOP", 123)]                   // no tiers for the game
    public void Old_jackpot_alert_amounts_move_to_the_nearest_current_tier(long old, string game, long expected)
    {
        Assert.Equal(expected, NotificationHelper.ConvertOldNotificationTier(old, game));
    }

    [Fact]
    public void Compressed_cdn_files_are_unpacked_and_plain_ones_left_to_the_caller()
    {
        const string json = "{\"Retailers\":[{\"RetailerName\":\"Café Ünïcode\"}]}";
        using var packed = new MemoryStream();
        using (var gzip = new GZipStream(packed, CompressionLevel.Fastest, leaveOpen: true))
            gzip.Write(Encoding.UTF8.GetBytes(json));

        Assert.Equal(json, CompressionHelper.DecompressBytes(packed.ToArray()));
        Assert.Null(CompressionHelper.DecompressBytes(Encoding.UTF8.GetBytes(json)));
        Assert.Null(CompressionHelper.DecompressBytes(null));
    }

    [Fact]
    public void Phone_entry_shows_the_typed_digits_in_the_mask()
    {
        var entry = new Entry();
        entry.Behaviors.Add(new PhoneNumberMaskBehavior { Mask = "(XXX) XXX-XXXX" });

        entry.Text = "5035551234";
        Assert.Equal("(503) 555-1234", entry.Text);

        entry.Text = "(503) 555-12345";      // a digit past the mask is dropped
        Assert.Equal("(503) 555-1234", entry.Text);

        entry.Text = "(503) ";               // deleting a digit removes the separator before it
        Assert.Equal("(503", entry.Text);
    }

    [Fact]
    public void Ticket_history_shows_each_ticket_on_the_card_for_its_result_and_second_chance_state()
    {
        var selector = new TicketHistoryTemplateSelector
        {
            Winner = new DataTemplate(() => new Label()),
            DrawLoser = new DataTemplate(() => new Label()),
            ScratchNoSecondChance = new DataTemplate(() => new Label()),
            ScratchHasEnteredSecondChance = new DataTemplate(() => new Label()),
            ScratchCanEnterSecondChance = new DataTemplate(() => new Label()),
            ScratchDrawEnded = new DataTemplate(() => new Label()),
        };
        DataTemplate CardFor(ScannedTicketResponse ticket) => selector.SelectTemplate(new TicketHistoryDisplayModel(ticket), null);
        ScannedTicketResponse Scratch() => new() { GameType = ScannableGameType.ScratchIt, SupportSecondChance = true };

        Assert.Same(selector.Winner, CardFor(new ScannedTicketResponse { GameType = ScannableGameType.ScratchIt, IsWinner = true }));
        Assert.Same(selector.DrawLoser, CardFor(new ScannedTicketResponse { GameType = ScannableGameType.Keno }));
        Assert.Same(selector.ScratchNoSecondChance, CardFor(new ScannedTicketResponse { GameType = ScannableGameType.ScratchIt }));

        var entered = Scratch();
        entered.IsEnteredSecondChance = true;
        Assert.Same(selector.ScratchHasEnteredSecondChance, CardFor(entered));

        var open = Scratch();
        open.SecondChanceEndDate = DateTime.UtcNow.AddDays(3);
        Assert.Same(selector.ScratchCanEnterSecondChance, CardFor(open));
        Assert.Same(selector.ScratchCanEnterSecondChance, CardFor(Scratch()));   // no end date yet

        var ended = Scratch();
        ended.SecondChanceEndDate = DateTime.UtcNow.AddDays(-1);
        Assert.Same(selector.ScratchDrawEnded, CardFor(ended));
    }
}
