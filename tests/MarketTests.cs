using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

// The stock market, played as a player plays it. Which companies have shares on offer, and at
// what price, is only known while playing, so these sessions are typed one step at a time.
public class MarketTests
{
    // The player, typed to a command at a time: Do returns what the commands printed.
    sealed class LivePlayer : IDisposable
    {
        readonly Process p;

        public LivePlayer()
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Assembly-CSharp.csproj"))) root = Path.GetDirectoryName(root);
            var info = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "Player.dll"), Path.Combine(root, "src", "scene.json") })
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = root,
            };
            info.Environment["UNITY_PERSISTENT_DATA_PATH"] = Directory.CreateTempSubdirectory("studio").FullName;
            info.Environment["UNITY_RANDOM_SEED"] = "1";
            p = Process.Start(info);
        }

        public string Do(string commands)
        {
            foreach (var line in commands.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0)) p.StandardInput.WriteLine(line);
            p.StandardInput.WriteLine("show market.myvalue");
            var output = new StringBuilder();
            string read;
            while ((read = p.StandardOutput.ReadLine()) != null && read != "market.myvalue = 10") output.AppendLine(read);
            Assert.DoesNotContain("no button of the scene", output.ToString());
            return output.ToString();
        }

        public double Number(string what) { return Play.Number(Do("show " + what), what); }
        public string Value(string what) { return Play.Value(Do("show " + what), what); }

        public void Dispose()
        {
            p.StandardInput.WriteLine("quit");
            p.StandardInput.Close();
            p.WaitForExit(10000);
            p.Dispose();
        }
    }

    [Fact]
    public void SharesAreBoughtAndSoldAndChartsOpen()
    {
        using var player = new LivePlayer();
        string opened = player.Do(FinanceTests.Found + FinanceTests.Bank + @"
            press Loan button
            slide honey 100000
            press Borrow
            run 20
            press NewsClose
            press Game world button
            press Stock market button
            show Money tip
            run 3");
        Assert.Equal("(active) | text: Buy shares of other companies.", Play.Value(opened, "Money tip"));
        Assert.Equal(20, player.Number("market.clist.Count"));
        Assert.Equal(player.Value("market.clist[0].name"), player.Value("market.sna1.text"));
        Assert.Contains("text: " + player.Value("market.clist[3].name"), player.Do("show MarketButton3"));

        // The cheapest company with shares on offer that the player can pay for (prices move every
        // frame, so wait a little until there is one).
        long cash = 0, price = 0;
        int k = -1, none;
        for (int tries = 0; tries < 40 && k < 0; tries++)
        {
            if (tries > 0) player.Do("run 2\npress NewsClose");
            cash = (long)player.Number("money.Amount");
            for (int i = 0; i < 20; i++)
            {
                long sprice = (long)player.Number("market.clist[" + i + "].sprice"), offered = (long)player.Number("market.clist[" + i + "].issell");
                if (offered > 1 && sprice <= cash && (k < 0 || sprice < price)) { k = i; price = sprice; }
            }
        }
        Assert.True(k >= 0, "no company offered shares the player could pay for");

        // Asking for more than the player can pay for is refused.
        string o = player.Do("press Select " + k + "\npress Buy shares\nshow SellerBuy\nshow market.butn\n" + string.Concat(Enumerable.Repeat("press Share plus\n", 100)) + "show market.math.text");
        Assert.StartsWith("(active)", Play.Value(o, "SellerBuy"));
        int asked = int.Parse(Play.Value(o, "market.math.text"));
        int afford = (int)Math.Min(asked, cash / price);
        if (asked > afford)
        {
            o = player.Do("press butn\nshow MarketWarning\nshow money.Amount\npress Close market warning");
            Assert.StartsWith("(active) | text:  You Dont Have Enough Money", Play.Value(o, "MarketWarning"));
            Assert.Equal(cash, (long)Play.Number(o, "money.Amount"));
        }
        o = player.Do(string.Concat(Enumerable.Repeat("press Share minus\n", asked - afford)) + "press butn\nshow SellerBuy\nshow money.Amount\nshow money.ShareInvestment\nshow market.clist[" + k + "].uown");
        Assert.StartsWith("(inactive)", Play.Value(o, "SellerBuy"));
        Assert.Equal(cash - afford * price, (long)Play.Number(o, "money.Amount"));
        Assert.Equal(afford * price, (long)Play.Number(o, "money.ShareInvestment"));
        Assert.Equal(afford, (int)Play.Number(o, "market.clist[" + k + "].uown"));

        // Selling one back at the price of the moment.
        o = player.Do("run 1\npress NewsClose\nshow market.clist[" + k + "].sprice\nshow money.Amount\npress Sell shares\npress Share plus\npress butn\nshow money.Amount\nshow money.ShareIncome\nshow market.clist[" + k + "].uown");
        string[] lines = o.Split('\n');
        long now = long.Parse(lines.First(l => l.StartsWith("market.clist[" + k + "].sprice = ")).Split(" = ")[1]);
        long before = long.Parse(lines.First(l => l.StartsWith("money.Amount = ")).Split(" = ")[1]);
        Assert.Equal(before + now, (long)Play.Number(o, "money.Amount"));
        Assert.Equal(now, (long)Play.Number(o, "money.ShareIncome"));
        Assert.Equal(afford - 1, (int)Play.Number(o, "market.clist[" + k + "].uown"));

        // A company whose shares nobody offers, and selling shares the player doesn't hold.
        int other = Enumerable.Range(0, 20).First(i => i != k);
        none = Enumerable.Range(0, 20).FirstOrDefault(i => player.Number("market.clist[" + i + "].issell") == 0, -1);
        o = player.Do((none >= 0 ? "press Select " + none + "\npress Buy shares\nshow MarketMessage\npress Close market message\n" : "")
            + "press Select " + other + "\npress Sell shares\nshow MarketMessage\npress Close market message");
        if (none >= 0) Assert.Contains("not interested in selling", o);
        Assert.StartsWith("(active) | text: You don't have any shares to sell.", Play.Value(o, "MarketMessage"));

        // The first chart draws its line when it opens.
        o = player.Do("show linegraph.Zp45\npress MarketButton0\nrun 0.1\nshow linegraph.Zp45");
        Assert.Equal(new[] { "linegraph.Zp45 = False", "linegraph.Zp45 = True" }, o.Split('\n').Where(l => l.StartsWith("linegraph.Zp45")).ToArray());
        player.Do("press Close chart\nrun 2.5");

        // The company's chart opens from its button and closes two seconds after Close.
        o = player.Do("press MarketButton" + k + "\nrun 0.1\nshow MarketChartPanel\nshow MarketChart" + k + "\nshow MarketChart" + k + "/BarGraph.ifj\npress Close chart\nrun 2.5\nshow MarketChart" + k);
        Assert.StartsWith("(active)", Play.Value(o, "MarketChartPanel"));
        Assert.Equal("False", Play.Value(o, "MarketChart" + k + "/BarGraph.ifj"));
        Assert.Equal(2, o.Split('\n').Count(l => l.StartsWith("MarketChart" + k + " (")));
        Assert.StartsWith("MarketChart" + k + " (active)", o.Split('\n').First(l => l.StartsWith("MarketChart" + k + " (")));
        Assert.StartsWith("(inactive)", Play.Value(o, "MarketChart" + k));
        o = player.Do("press Sell view button\nshow Spanelshow\npress Close sell view\nshow Spanelshow");
        Assert.Equal(new[] { "Spanelshow (active)", "Spanelshow (inactive)" }, o.Split('\n').Where(l => l.StartsWith("Spanelshow (")).Select(l => l.Split(" | ")[0]).ToArray());
    }

    // A company is failing only when its own cash falls below its own last reference: before the
    // studio is founded no company's cash has moved, so none is failing.
    [Fact]
    public void NoCompanyIsFailingWhileItsCashHasNotMoved()
    {
        string o = Play.Run("run 1\n" + string.Concat(Enumerable.Range(0, 20).Select(i => "show market.clist[" + i + "].state\n")));
        for (int i = 0; i < 20; i++) Assert.Equal("True", Play.Value(o, "market.clist[" + i + "].state"));
    }

    [Fact]
    public void PricesFollowEachCompanysOwnCashAndStayInBounds()
    {
        string o = Play.Run(FinanceTests.Found + "\nrun 300\n" + string.Concat(Enumerable.Range(0, 20).Select(i =>
            "show market.clist[" + i + "].hmoney\nshow market.clist[" + i + "].mv\nshow market.clist[" + i + "].sprice\n")));
        int own = 0;
        for (int i = 0; i < 20; i++)
        {
            string at = "market.clist[" + i + "].";
            long hmoney = (long)Play.Number(o, at + "hmoney"), mv = (long)Play.Number(o, at + "mv"), sprice = (long)Play.Number(o, at + "sprice");
            // The market value is the company's cash plus this frame's growth (0.9M to 30M), unless
            // a round later in the same frame moved its cash.
            if (mv - hmoney >= 900000 && mv - hmoney < 30000000) own++;
            Assert.Equal(mv / 100, sprice);
            Assert.InRange(sprice, 9000, 10000000000);
        }
        Assert.True(own >= 15, own + " of 20 companies priced from their own cash");
    }
}
