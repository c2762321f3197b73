/*
 * Builds one scene per test, presses named entries in it and then checks coins, boost, level,
 * shown or hidden objects, sound state and opened links. xUnit makes a new JobTests instance for
 * each test, so every test starts from a fresh Scene with nothing carried over. Timed behaviour is
 * driven by pressing "wait N" entries, and the links test reads the lines the engine classes print
 * to the console.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// Each test builds the scene as the start does and drives it as a player would.
public class JobTests
{
    readonly Scene scene = new Scene();

    /// <summary>
    /// Looks the main script up again on every use rather than caching it.
    /// </summary>
    NewBehaviourScript Game => scene.Get<NewBehaviourScript>();

    [Fact]
    public void MiningAddsCoinsClicAndShowsTheTotal()
    {
        scene.Press("mining");
        scene.Press("mining");
        // Two presses giving 2 coins shows that each mining press adds exactly one coin.
        Assert.Equal(2, Game.coins);
        Assert.Equal("2", Game.text.text);
    }

    [Fact]
    public void IncomeComesEachSecondAndLevelsUpOnceATick()
    {
        Game.boost = 5;
        scene.Press("wait 1");
        // With boost 5 and no coins, one second brings the coins from 0 to 5.
        Assert.Equal("5", Game.textboost.text);
        Assert.Equal("5", Game.text.text);
        Assert.False(Game.NewLevel.activeSelf);

        Game.coins = 100000;
        scene.Press("wait 1");
        // 100000 plus the boost of 5 gives 100005, so the level check runs on the same tick that
        // adds the income.
        Assert.Equal(100005, Game.coins);
        Assert.True(Game.NewLevel.activeSelf);
        Assert.Equal("100005", Game.text1.text);
        Assert.Equal(1000, Game.level);
        Assert.True(Game.SoundNewLevel11.activeSelf);
        Assert.True(Game.SoundNewLevel.isPlaying);
    }

    [Fact]
    public void BuyingABoostPaysItsPriceOrShowsTooFewCoins()
    {
        scene.Press("BuyBoost 0");
        Assert.Equal(0, Game.boost);
        Assert.True(Game.LitlleCoins.activeSelf);
        Assert.True(Game.SoundLitlleCM.isPlaying);
        Assert.False(Game.SoundBoostBuyM.isPlaying);

        for (int i = 0; i < 12; i++) scene.Press("mining");
        scene.Press("BuyBoost 0");
        // Twelve mining presses give 12 coins, and 2 are left after the buy, so this boost costs
        // 10.
        Assert.Equal(2, Game.coins);
        Assert.Equal(1, Game.boost);
        Assert.True(Game.SoundBoostBuy.activeSelf);
        Assert.True(Game.SoundBoostBuyM.isPlaying);
    }

    [Fact]
    public void PanelsHideThemselves()
    {
        scene.Press("BuyBoost 1");
        // The earlier buy failed with no coins and showed LitlleCoins, so this checks that the
        // panel hides itself after the wait.
        scene.Press("wait 3");
        Assert.False(Game.LitlleCoins.activeSelf);
    }

    [Fact]
    public void SoundsUpShowsSound1()
    {
        scene.Press("soundsup");
        Assert.True(Game.Sound1.activeSelf);
    }

    [Fact]
    public void MusicPlaysAtStartAndTurnsOffAndOn()
    {
        var music = scene.Get<BackgroundMusic>().BackSource;
        Assert.True(music.isPlaying);
        scene.Press("pauses");
        Assert.False(music.isPlaying);
        scene.Press("pauses");
        Assert.True(music.isPlaying);
    }

    [Fact]
    public void ButtonAndClickSoundsAreShownButPaused()
    {
        var button = scene.Get<SoundBottom>().BottomSource;
        Assert.True(button.gameObject.activeSelf);
        Assert.False(button.isPlaying);

        var click = scene.Get<SoundCoinsClick>().BottomClickMus;
        // Starting the click sound by hand first means the false check below proves that pressing
        // BB2 left it not playing.
        click.Play();
        scene.Press("BB2");
        Assert.True(click.gameObject.activeSelf);
        Assert.False(click.isPlaying);
    }

    [Fact]
    public void FallingCoinsShowAtRandomXAndGoAfterFourSeconds()
    {
        var fall = scene.Get<Fallcoins>();
        scene.Press("fallcoins1");
        Assert.True(fall.falcoins.activeSelf);
        Assert.InRange(fall.falcoins.transform.position.x, -200, 200);
        Assert.Equal(32, fall.falcoins.transform.position.y);
        Assert.True(fall.image.activeSelf);
        Assert.False(fall.bottom.activeSelf);

        scene.Press("wait 4");
        Assert.True(fall.bottom.activeSelf);
        Assert.False(fall.image.activeSelf);
        Assert.False(fall.falcoins.activeSelf);
    }

    [Fact]
    public void TimedCoinsHideShowAndMoveAgainAndAgain()
    {
        var coins = new[] { scene.Get<Timecoinoff>().autocoins, scene.Get<Timecoinoff2>().autocoins2, scene.Get<Timecoinoff3>().autocoins3 };
        var firstCoinsX = new HashSet<float>();
        for (int time = 1; time <= 30; time++)
        {
            scene.Press("wait 1");
            for (int hidden = 1; hidden <= 3; hidden++)
            {
                var coin = coins[hidden - 1];
                // Coin k is hidden for k seconds out of every k+2. For k=2 the period is 4:
                // remainders 0 and 1 are hidden, and 2 and 3 are shown.
                Assert.Equal(time % (hidden + 2) >= hidden, coin.activeSelf);
                // Position is only checked on the tick where the remainder is 0, which is the one
                // where the coin moves.
                if (time % (hidden + 2) != 0) continue;
                Assert.InRange(coin.transform.position.x, -200, 200);
                Assert.Equal(32, coin.transform.position.y);
                if (hidden == 1) firstCoinsX.Add(coin.transform.position.x);
            }
        }
        // Ten moves of the first coin must give at least two different x values, which shows the x
        // is drawn again on each move.
        Assert.True(firstCoinsX.Count > 1);
    }

    [Fact]
    public void LinksOpenTheirPages()
    {
        var seen = new StringWriter();
        // Capturing stdout means that any other printed line during these presses would break the
        // exact match below.
        Console.SetOut(seen);
        foreach (var button in new[] { "myinstabottom", "myvkbottom", "myyoutubebottom", "yandexmbottom" }) scene.Press(button);
        Assert.Equal(new[] {
            "opens https://instagram.example/example_creator/",
            "opens https://vk.example/example_creator/",
            "opens https://youtube.example/channel/example_channel?view_as=subscriber",
            "opens https://donate.example/na/example_creator" }, seen.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }
}
