/*
 * Each test starts from StartTests.Found, runs 30 ticks and closes the news, then drives the
 * contracts window with press, type and run steps. Play.Run plays the script and returns its
 * printed output. Play.Value then reads back each value that a show step printed. The first test
 * loses a bid of 5000, then wins with the floor bid and is paid once the work ends. The second
 * test checks that the offers renew at the month change after the window was closed on the third
 * offer.
 */
using Xunit;

// Contracts: the calendar's three monthly offers, bids against the five rival bidders, the work and the payout.
public class ContractTests
{
    const string Found = StartTests.Found + @"
        run 30
        press NewsClose
    ";

    [Fact]
    public void ABidAboveTheRivalsLosesAndTheFloorBidWinsAndPays()
    {
        // After a lost bid, the script reopens the window and moves to the next offer. A typed 0
        // becomes the bid that wins.
        string output = Play.Run(Found + @"
            show Contract/contract.Clist
            press Menu button
            press My company button
            press Contracts button
            show My company
            type mycost 5000
            press BidB
            press SubmitB
            run 3
            show ContractLost
            press CloseLost
            press My company button
            press Contracts button
            show SubmitB
            press NextOffer
            type mycost 0
            press BidB
            show mycost
            press SubmitB
            run 3
            show contract.contraactwin
            show ContractLost
            run 20
            show money.contractmoney
            show Game.Officez[0].subworking
            show Game.contractfu");
        Assert.DoesNotContain("no button of the scene", output);
        Assert.StartsWith("[3]", Play.Value(output, "Contract/contract.Clist"));
        // The window opens in place of the panel that holds its button.
        Assert.Contains("My company (inactive)", output);
        // This takes the output line right after the "show SubmitB" echo, which is the button's
        // state once the window is reopened after a loss.
        Assert.Contains("(inactive)", output.Split("show SubmitB")[1].Split('\n')[1]);
        // The 0 that was typed comes back as 500 after BidB, so no bid goes below 500.
        Assert.Contains("input: 500", Play.Value(output, "mycost"));
        Assert.Equal("True", Play.Value(output, "contract.contraactwin"));
        Assert.StartsWith("(inactive)", Play.Value(output, "ContractLost"));
        // The payout equals the winning 500 bid, and the office stops working once the 20 ticks of
        // work are done.
        Assert.Equal("500", Play.Value(output, "money.contractmoney"));
        Assert.Equal("False", Play.Value(output, "Game.Officez[0].subworking"));
        // The paid contract's timer starts again for the next one.
        Assert.Equal("0", Play.Value(output, "Game.contractfu"));
        // The lost notice printed earlier in the run carries this text, although it is inactive at
        // the end.
        Assert.Contains("ContractLost (active) | text: Contract Lost to", output);
    }

    [Fact]
    public void OffersRenewAtTheMonthEvenWhileTheThirdOfferIsShown()
    {
        string output = Play.Run(Found + @"
            press Menu button
            press My company button
            press Contracts button
            press NextOffer
            press NextOffer
            press NextOffer
            show Contract/contract.changer
            press Close contracts
            show ContractWindow
            run 41
            show Calendar.smonth
            show Contract/contract.Clist
            show Contract/contract.cid");
        Assert.DoesNotContain("no button of the scene", output);
        // Three NextOffer presses over three offers stop at index 2 and do not go past the last
        // one.
        Assert.Equal("2", Play.Value(output, "Contract/contract.changer"));
        Assert.StartsWith("(inactive)", Play.Value(output, "ContractWindow"));
        Assert.Equal("3", Play.Value(output, "Calendar.smonth"));
        Assert.StartsWith("[3]", Play.Value(output, "Contract/contract.Clist"));
        // After the renewal, the list again holds three offers and the offer id counter reads 6.
        Assert.Equal("6", Play.Value(output, "Contract/contract.cid"));
        Assert.DoesNotContain("contract.SHow", output);
    }
}
