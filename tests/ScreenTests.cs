using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The screens share the engine's static state: PlayerPrefs, game time and the live scripts.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScreenTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so clearing here gives every test empty in-memory
    /// prefs; nothing in this class calls Save, so playerprefs.txt is not written.
    /// </summary>
    public ScreenTests() => PlayerPrefs.DeleteAll();

    /// <summary>Saves the values, loads the screen as the example does and lets its first second run.</summary>
    static T Open<T>(params (string key, int value)[] saved) where T : MonoBehaviour
    {
        foreach (var (key, value) in saved) PlayerPrefs.SetInt(key, value);
        // Load looks the screen up by class name, so T's name must match a MonoBehaviour in the
        // example's assembly; otherwise Load returns null and so does this cast.
        var screen = (T)Example.Load(typeof(T).Name);
        // One second is 60 frames of 1/60 s: Start runs in the first frame and Update in each of
        // them.
        PlayerLoop.Run(1);
        return screen;
    }

    static void Press(Action button)
    {
        button();
        PlayerLoop.Run(1);
    }

    /// <summary>
    /// Keys never set read as 0, since GetInt falls back to the default value.
    /// </summary>
    static int Saved(string key) => PlayerPrefs.GetInt(key);

    /// <summary>
    /// Uses the same on/off words as Example.Show, so expected strings match what the example
    /// prints.
    /// </summary>
    static string Shown(GameObject[] objects) => string.Join(" ", objects.Select(o => o.activeSelf ? "on" : "off"));

    // doistimes

    [Fact]
    public void Two_players_pick_flags_and_confirm()
    {
        var screen = Open<doistimes>();
        Press(screen.vai);
        Press(screen.vai);
        Press(screen.vai2);
        // Two vai presses and one vem leave player one on flag 1, and one vai2 takes player two
        // from 0 to 1, as the asserts below expect.
        Press(screen.vem);
        Assert.Equal(1, Saved("modo"));
        Assert.Equal((1, 1), (Saved("time_p1"), Saved("time_p2")));
        // The team names are the texture names that Example.Fill gives the flags, "flag" plus the
        // index.
        Assert.Equal(("flag1", "flag1"), (screen.equipe.text, screen.equipe2.text));
        Press(screen.confirmar);
        Assert.Equal("Config2", Application.requestedLevel);
    }

    [Fact]
    public void Flag_picks_stay_within_0_to_31()
    {
        // Each player starts at an end of the range, so vai on 31 and vem2 on 0 must leave both
        // picks unchanged.
        var screen = Open<doistimes>(("time_p1", 31), ("time_p2", 0));
        Press(screen.vai);
        Press(screen.vem2);
        Assert.Equal((31, 0), (Saved("time_p1"), Saved("time_p2")));
        screen = Open<doistimes>(("time_p1", 0), ("time_p2", 31));
        Press(screen.vem);
        Press(screen.vai2);
        Assert.Equal((0, 31), (Saved("time_p1"), Saved("time_p2")));
    }

    // ger_choose

    [Fact]
    public void A_tournament_is_picked_and_paid_for()
    {
        // From card 1, two vaitorneio presses reach the third card, murcha, which per the theory
        // below costs 60 and needs level 4, leaving 100 − 60 = 40 coins.
        var screen = Open<ger_choose>(("moeda", 100), ("level", 4), ("modo", 2));
        Press(screen.vaitorneio);
        Press(screen.vaitorneio);
        Press(screen.murcha);
        Assert.Equal("off off on off off off off", Shown(screen.torneio_obj));
        Assert.Equal((40, "40"), (Saved("moeda"), screen.cointx.text));
        Assert.True(screen.compra.isPlaying);
        Assert.Equal("ranking_murcha", Application.requestedLevel);
        Assert.Equal((160, "Meta : 160"), (Saved("meta"), screen.met.text));
    }

    [Theory]
    [InlineData("amistoso", 1, 5, 0)]
    [InlineData("perna", 2, 30, 2)]
    [InlineData("murcha", 3, 60, 4)]
    [InlineData("caneca", 4, 150, 6)]
    [InlineData("prata", 5, 300, 12)]
    [InlineData("ouro", 6, 800, 20)]
    [InlineData("mundo", 7, 2000, 30)]
    public void Each_entry_needs_modo_2_its_card_its_price_and_its_level(string entry, int card, int price, int level)
    {
        // Opens a fresh screen, presses vaitorneio card − 1 times to move from card 1 to the
        // wanted card, then calls the entry's button by name through reflection.
        ger_choose Enter(int coins, int atLevel, int modo = 2, int? atCard = null)
        {
            var screen = Open<ger_choose>(("moeda", coins), ("level", atLevel), ("modo", modo));
            for (var i = 1; i < (atCard ?? card); i++) Press(screen.vaitorneio);
            Press(() => typeof(ger_choose).GetMethod(entry).Invoke(screen, null));
            return screen;
        }
        void AssertNothingTaken(int coins)
        {
            Assert.Equal(coins, Saved("moeda"));
            Assert.Equal("", Application.requestedLevel);
        }

        // Exactly the price at exactly the needed level spends every coin, e.g. caneca with 150
        // coins at level 6 ends on 0.
        var paid = Enter(price, level);
        Assert.Equal(0, Saved("moeda"));
        Assert.True(paid.compra.isPlaying);
        Assert.Equal("ranking_" + entry, Application.requestedLevel);

        // One coin short must show only aviso1 and take nothing.
        var poor = Enter(price - 1, level);
        Assert.Equal((true, false), (poor.aviso1.activeSelf, poor.aviso2.activeSelf));
        AssertNothingTaken(price - 1);

        // amistoso needs level 0, so there is no lower level to try.
        if (level > 0)
        {
            var novice = Enter(price, level - 1);
            Assert.Equal((false, true), (novice.aviso1.activeSelf, novice.aviso2.activeSelf));
            AssertNothingTaken(price);
        }

        // card % 7 + 1 is the next card, wrapping 7 to 1 (card 3 gives 4); the wrong card or modo
        // 1 must show no warning and take nothing.
        foreach (var other in new Func<ger_choose>[] { () => Enter(price, level, atCard: card % 7 + 1), () => Enter(price, level, modo: 1) })
        {
            var screen = other();
            Assert.False(screen.aviso1.activeSelf || screen.aviso2.activeSelf);
            AssertNothingTaken(price);
        }
    }

    [Fact]
    public void Cards_stay_within_1_to_7_and_fechar_hides_the_warnings()
    {
        // With no saved keys, vemtorneio on the first card stays there, and seven vaitorneio
        // presses from card 1 stop at card 7.
        var screen = Open<ger_choose>();
        Press(screen.vemtorneio);
        Assert.Equal("on off off off off off off", Shown(screen.torneio_obj));
        for (var i = 0; i < 7; i++) Press(screen.vaitorneio);
        Assert.Equal("off off off off off off on", Shown(screen.torneio_obj));
        // The warnings are switched on directly, so fechar is checked no matter which button
        // showed them.
        screen.aviso1.SetActive(true);
        screen.aviso2.SetActive(true);
        Press(screen.fechar);
        Assert.Equal((false, false), (screen.aviso1.activeSelf, screen.aviso2.activeSelf));
    }

    [Theory]
    [InlineData(0, "meutime")]
    [InlineData(1, "doistimes")]
    [InlineData(2, "")]
    [InlineData(3, "equipes")]
    public void Mundial_loads_the_team_screen_of_the_modo(int modo, string level)
    {
        // modo 2 expects an empty level, meaning no team screen is asked for; modo_jogo is
        // expected to be 1 in every case.
        Press(Open<ger_choose>(("modo", modo)).mundial);
        Assert.Equal(level, Application.requestedLevel);
        Assert.Equal(1, Saved("modo_jogo"));
    }

    // ger_rank

    [Fact]
    public void Ranking_saves_the_reward_and_opens_the_team_screen_only_in_modo_jogo_1()
    {
        // The coin key holds 100 after v1 and 50 after v2, so each press overwrites the value
        // rather than adding to it.
        var screen = Open<ger_rank>(("modo_jogo", 2));
        Press(screen.v1);
        Assert.Equal(100, Saved("coin"));
        Press(screen.v2);
        Assert.Equal(50, Saved("coin"));
        Press(screen.chamar1);
        Assert.Equal("", Application.requestedLevel);
        // After modo_jogo changes, a second of frames runs before chamar1 is pressed again, giving
        // Update a chance to see the new value.
        PlayerPrefs.SetInt("modo_jogo", 1);
        PlayerLoop.Run(1);
        Press(screen.chamar1);
        Assert.Equal("meutime", Application.requestedLevel);
    }

    // torneio2

    [Fact]
    public void A_pending_game_is_picked_and_started()
    {
        // Game 1 is pending (jogado 1) and pairs team1 with team2, so flags 4 and 9 become time_p1
        // and time_p2; game 2 is played (jogado 2) and compares result2 = 2 with result5 = 1, a
        // win worth 3 to team 4 (ponto4a) and 0 to team 3 (ponto3a).
        var screen = Open<torneio2>(("modo_jogo", 1), ("team1", 4), ("team2", 9), ("jogado1", 1),
            ("jogado2", 2), ("result2", 2), ("result5", 1));
        Press(screen.equipvai);
        Assert.Equal("on off off off off off off", Shown(screen.hand));
        Assert.Equal("Game 1", screen.numequipe.text);
        Assert.Equal((4, 9), (Saved("time_p1"), Saved("time_p2")));
        Assert.True(screen.jogo2.activeSelf);
        Assert.Equal((3, 0), (Saved("ponto4a"), Saved("ponto3a")));
        Press(screen.confirmar);
        Assert.Equal("1fase", Application.requestedLevel);
    }

    /// <summary>
    /// A higher first result gives 3 and 0, equal results 1 and 1, a lower one 0 and 3.
    /// </summary>
    [Theory]
    [InlineData(2, 1, 3, 0)]
    [InlineData(1, 1, 1, 1)]
    [InlineData(0, 2, 0, 3)]
    public void Each_played_game_gives_its_teams_3_1_or_0_points(int first, int second, int firstPoints, int secondPoints)
    {
        // Game N compares its first team's result with its second team's; their points go to these keys.
        var screen = Open<torneio2>(Enumerable.Range(1, 6).Select(n => ("jogado" + n, 2))
            .Concat(new[] { 1, 2, 3, 7, 8, 9 }.Select(n => ("result" + n, first)))
            .Concat(new[] { 4, 5, 6, 10, 11, 12 }.Select(n => ("result" + n, second))).ToArray());
        // Each team plays three games, and its points go to suffixes a, b and c in game order;
        // e.g. team 1 plays games 1, 3 and 5, filling ponto1a, ponto1b and ponto1c.
        Assert.All(new[] { "ponto1a", "ponto4a", "ponto3b", "ponto2b", "ponto1c", "ponto3c" }, key => Assert.Equal(firstPoints, Saved(key)));
        Assert.All(new[] { "ponto2a", "ponto3a", "ponto1b", "ponto4b", "ponto4c", "ponto2c" }, key => Assert.Equal(secondPoints, Saved(key)));
        Assert.All(new[] { screen.jogo1, screen.jogo2, screen.jogo3, screen.jogo4, screen.jogo5, screen.jogo6 }, game => Assert.True(game.activeSelf));
    }

    [Fact]
    public void The_picked_game_stays_within_1_to_6_and_shows_its_pair()
    {
        // All six games are pending, and team N is saved as flag 10 + N so each pair can be read
        // from time_p1 and time_p2.
        var screen = Open<torneio2>(Enumerable.Range(1, 6).Select(n => ("jogado" + n, 1))
            .Concat(Enumerable.Range(1, 4).Select(n => ("team" + n, 10 + n))).ToArray());
        Press(screen.equipvem);
        var seen = new List<string>();
        for (var i = 0; i < 7; i++)
        {
            seen.Add($"{screen.numequipe.text}: {Shown(screen.hand)}: {Saved("time_p1")}-{Saved("time_p2")}");
            // The seventh entry repeats game 6, so stepping past the last game stays on it.
            Press(screen.equipvai);
        }
        Assert.Equal(new[]
        {
            "Game 1: on off off off off off off: 11-12",
            "Game 2: off on off off off off off: 14-13",
            "Game 3: off off on off off off off: 13-11",
            "Game 4: off off off on off off off: 12-14",
            "Game 5: off off off off on off off: 11-14",
            "Game 6: off off off off off on off: 13-12",
            "Game 6: off off off off off on off: 13-12",
        }, seen);
    }

    [Fact]
    public void Confirmar_starts_only_a_pending_game_and_modo_jogo_picks_the_phase()
    {
        var screen = Open<torneio2>(("modo_jogo", 2), ("game1", 1), ("jogado1", 2), ("jogado2", 1), ("team1", 5), ("team4", 6));
        // No game is picked yet, so time_p1 still reads 0 and confirmar must load nothing while
        // game 1 is played.
        Assert.Equal(0, Saved("time_p1"));
        Press(screen.confirmar);
        Assert.Equal("", Application.requestedLevel);
        Press(screen.equipvai);
        // Flag 6 is team 4, the first team of game 2, which is pending, so confirmar now loads the
        // phase for modo_jogo 2.
        Assert.Equal(6, Saved("time_p1"));
        Press(screen.confirmar);
        Assert.Equal("2fase", Application.requestedLevel);
    }

    [Fact]
    public void Once_all_six_are_played_the_teams_with_5_points_or_more_or_else_the_two_best_go_to_the_final()
    {
        var screen = Open<torneio2>(Enumerable.Range(1, 6).Select(n => ("jogado" + n, 2))
            .Concat(Enumerable.Range(1, 4).Select(n => ("team" + n, 20 + n)))
            .Concat(new[] { ("score1", 7), ("score2", 1), ("score3", 4), ("score4", 5), ("modo_jogo", 1) }).ToArray());
        // With every game played, no hand marker is shown and the final pair is picked from the
        // scores.
        Assert.Equal("off off off off off off off", Shown(screen.hand));
        // Scores 7 and 5 reach 5, so teams 1 and 4, flags 21 and 24, meet in the final.
        Assert.Equal((21, 24), (Saved("time_p1"), Saved("time_p2")));
        Press(screen.confirmar);
        Assert.Equal("final", Application.requestedLevel);
        PlayerPrefs.SetInt("modo_jogo", 2);
        PlayerLoop.Run(1);
        Press(screen.confirmar);
        Assert.Equal("final2", Application.requestedLevel);
        foreach (var (key, value) in new[] { ("score1", 3), ("score2", 4), ("score3", 7), ("score4", 4) }) PlayerPrefs.SetInt(key, value);
        PlayerLoop.Run(1);
        // With 3, 4, 7, 4 only team 3 reaches 5, and the expected pair, flags 22 and 23, is teams
        // 2 and 3, the earlier of the two teams tied on 4.
        Assert.Equal((22, 23), (Saved("time_p1"), Saved("time_p2")));
    }

    [Fact]
    public void Table_and_classific_switch_the_panel()
    {
        var screen = Open<torneio2>();
        Assert.Equal((true, false, "League Table"), (screen.tab.activeSelf, screen.clas.activeSelf, screen.namemodo.text));
        Press(screen.classific);
        Assert.Equal((false, true, "Classification"), (screen.tab.activeSelf, screen.clas.activeSelf, screen.namemodo.text));
        Press(screen.table);
        Assert.Equal((true, false, "League Table"), (screen.tab.activeSelf, screen.clas.activeSelf, screen.namemodo.text));
    }

    // classificcao

    /// <summary>Saves team N as flag 10+N with its total in its first result, and loads the table.</summary>
    static classificcao Classification(params int[] totals)
    {
        for (var n = 1; n <= 4; n++)
        {
            PlayerPrefs.SetInt("team" + n, 10 + n);
            PlayerPrefs.SetInt($"ponto{n}a", totals[n - 1]);
        }
        // Loads without running the loop, so each test chooses how long to let the screen run.
        return (classificcao)Example.Load("classificcao");
    }

    /// <summary>
    /// Each place is read as its image's texture name, its total and its team name.
    /// </summary>
    static string[] Places(classificcao screen) => new[]
    {
        (screen.team1, screen.valor1, screen.nametime1), (screen.team2, screen.valor2, screen.nametime2),
        (screen.team3, screen.valor3, screen.nametime3), (screen.team4, screen.valor4, screen.nametime4),
    }.Select(place => $"{place.Item1.sprite?.texture.name} {place.Item2.text} {place.Item3.text}").ToArray();

    [Fact]
    public void Classification_sums_the_results_after_half_a_second_and_places_the_teams()
    {
        PlayerPrefs.SetInt("ponto1b", 3);
        PlayerPrefs.SetInt("ponto1c", 1);
        PlayerPrefs.SetInt("ponto3b", 1);
        PlayerPrefs.SetInt("ponto3c", 3);
        // Team 1 sums to 3 + 3 + 1 = 7, team 3 to 0 + 1 + 3 = 4, team 2 to 1 and team 4 to 0.
        var screen = Classification(3, 1, 0, 0);
        // At 0.4 s (24 frames) the sums are not saved yet; 0.6 s more takes the screen past half a
        // second.
        PlayerLoop.Run(0.4f);
        Assert.Equal(0, Saved("score1"));
        PlayerLoop.Run(0.6f);
        Assert.Equal((7, 1, 4, 0), (Saved("score1"), Saved("score2"), Saved("score3"), Saved("score4")));
        Assert.Equal(new[] { "flag11 7 flag11", "flag13 4 flag13", "flag12 1 flag12", "flag14 0 flag14" }, Places(screen));
    }

    [Theory]
    [InlineData(9, 4, 1, 0)]
    [InlineData(0, 9, 4, 1)]
    [InlineData(1, 0, 9, 4)]
    [InlineData(4, 1, 0, 9)]
    [InlineData(2, 5, 5, 1)]
    [InlineData(5, 2, 1, 5)]
    [InlineData(5, 1, 3, 1)]
    [InlineData(1, 1, 3, 5)]
    [InlineData(5, 3, 1, 1)]
    [InlineData(3, 4, 7, 4)]
    [InlineData(3, 9, 3, 3)]
    [InlineData(5, 5, 2, 5)]
    [InlineData(0, 0, 0, 0)]
    public void Totals_are_placed_first_to_last_the_earlier_of_tied_teams_first(params int[] totals)
    {
        var screen = Classification(totals);
        PlayerLoop.Run(1);
        // OrderByDescending is stable, so tied teams keep their team order; e.g. 2, 5, 5, 1
        // expects teams 2, 3, 1, 4.
        var expected = Enumerable.Range(1, 4).OrderByDescending(n => totals[n - 1])
            .Select(n => $"flag{10 + n} {totals[n - 1]} flag{10 + n}");
        Assert.Equal(expected, Places(screen));
    }

    // vitoria

    [Fact]
    public void Victory_shows_the_flag_and_name_of_time_p1()
    {
        var screen = Open<vitoria>(("time_p1", 7));
        // Flag 7's texture name serves as both the picture and the team name.
        Assert.Equal(("flag7", "flag7"), (screen.myImage.sprite.texture.name, screen.equipe.text));
    }

    // valorconsulta

    [Fact]
    public void The_counter_steps_every_one_and_a_half_seconds_with_a_short_trigger()
    {
        Example.Load("valorconsulta");
        var seen = new List<string>();
        // The runs add up to 1.4, 1.6, 1.8, 3.1, 3.3, 4.6, 4.8 and 6.1 s, sampling around each 1.5
        // s step: the counter first reads 1 at 1.6 s with gatilho1 at 5, and gatilho1 is back to 0
        // by 1.8 s.
        foreach (var seconds in new[] { 1.4f, 0.2f, 0.2f, 1.3f, 0.2f, 1.3f, 0.2f, 1.3f })
        {
            PlayerLoop.Run(seconds);
            seen.Add($"{valorconsulta.saved}/{valorconsulta.gatilho1}");
        }
        Assert.Equal(new[] { "0/0", "1/5", "1/0", "2/5", "2/0", "3/5", "3/0", "5/0" }, seen);
    }

    // Buttons that leave the screen

    [Theory]
    [InlineData("voltar1", "voltar11", "Menu-c#")]
    [InlineData("doistimes", "sair", "Menu-c#")]
    [InlineData("ger_choose", "sair11", "Menu-c#")]
    [InlineData("torneio2", "sair", "Menu-c#")]
    [InlineData("vitoria", "sair", "Menu-c#")]
    [InlineData("ger_choose", "shop", "loja")]
    [InlineData("ger_rank", "voltar_2", "choose")]
    public void Buttons_load_their_level(string script, string button, string level)
    {
        var screen = Example.Load(script);
        // A second runs before the button, so Start has already run, as it would on screen.
        PlayerLoop.Run(1);
        screen.GetType().GetMethod(button).Invoke(screen, null);
        Assert.Equal(level, Application.requestedLevel);
    }
}
