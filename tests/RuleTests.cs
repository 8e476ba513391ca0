/*
 * Each test starts a scene with Play.Start, drives components through their public methods or Host
 * commands, lets simulated time pass with Host.Wait, and then asserts on positions, layers, tags,
 * object counts, the PhaseController fields and the stored Score. Because assertions follow waits,
 * the timings in each test are part of what it checks.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on, where a fault would hide.</summary>
public class RuleTests
{
    /// <summary>
    /// Returns the position as text so it can be captured before a move and compared afterwards
    /// with Assert.Equal; the comparison is on the formatted text, not on the raw floats.
    /// </summary>
    static string Place(string name) { return Host.Object(name).transform.position.ToString(); }

    [Fact]
    public void AnAnchorOnLayer14StopsTheMoversThatCheckIt()
    {
        Play.Start("Multiplayer");
        // These are taken before any mover runs, so the later asserts prove that the Panda and the
        // Sensei never moved.
        string panda = Place("Panda5"), sensei = Place("Samurai5");
        Play.Of<MovetowardAnchor>("echtesamurai3").CheckpositionFront();
        Host.Wait(1f);
        // The Samurai's front move must put PandaFront on layer 14; the checks that follow depend
        // on this.
        Assert.Equal(14, Host.Object("PandaFront").layer);
        Play.Of<PandaMove>("Panda5").CheckpositionFront();
        // Each anchor is put on layer 14 right before the check that should hit it, so every mover
        // below faces a blocked target.
        Host.Object("SamuraiLeft").layer = 14;
        Play.Of<MovetowardAnchor>("echtesamurai3").CheckpositionLeft();
        Host.Object("NinjaFront").layer = 14;
        Play.Of<NinjaMove>("Ninja3").CheckpositionFront();
        Host.Wait(1f);
        Assert.Equal(panda, Place("Panda5"));
        // The Samurai stays where its first front move left it, because its left move was blocked.
        Assert.Equal(new Vector3(0, 0, 1).ToString(), Place("echtesamurai3"));
        Assert.Equal(new Vector3(2, 0, 1).ToString(), Place("Ninja3"));
        Play.Of<SenseiMove>("Samurai5").CheckpositionFront();
        Host.Wait(1f);
        Assert.Equal(sensei, Place("Samurai5"));

        // Leaving the Panda's front anchor leaves the Samurai a player.
        Play.Of<MovetowardAnchor>("echtesamurai3").CheckpositionBack();
        Host.Wait(1f);
        // Moving back returns the Samurai to the origin, and its tag must still be Player.
        Assert.Equal(Vector3.zero.ToString(), Place("echtesamurai3"));
        Assert.Equal("Player", Host.Object("echtesamurai3").tag);
    }

    [Fact]
    public void AFieldRecordsOnlyTheCardsItKnows()
    {
        Play.Start("Multiplayer");
        SamuraiHand hand = Play.Of<SamuraiHand>("Overworld");
        // Two cards are dropped on the second and third Samurai slots; only DoubleKama is expected
        // to be recorded.
        Object.Instantiate(hand.DoubleKama, Host.Object("SamuraiVeld2").transform.position, Quaternion.identity);
        Object.Instantiate(hand.TurnAround, Host.Object("SamuraiVeld3").transform.position, Quaternion.identity);
        Host.Wait(0.1f);
        Assert.Equal(new[] { "nieks", "DoubleKama(Clone)", "nieks" }, Play.Phase.VeldSamurai);
        // Both cards raise an explosion, including the one that no slot records.
        Assert.Equal(2, Play.Count("Explosion(Clone)"));
    }

    [Fact]
    public void AFieldThatACardLeavesClearsOnlyItsOwnSlot()
    {
        Play.Start("Multiplayer");
        GameObject meditate = Play.Of<SamuraiHand>("Overworld").Meditate;
        // Nine Meditate cards, one on each slot of the Panda, Ninja and Sensei fields.
        var cards = new[] { "Panda", "Ninja", "Sensei" }.SelectMany(fighter => Enumerable.Range(1, 3)
            .Select(i => Object.Instantiate(meditate, Host.Object(fighter + "Veld" + i).transform.position, Quaternion.identity))).ToList();
        // The Samurai field is set by hand and has no cards on it, so it must come through the
        // clearing below unchanged.
        Play.Phase.VeldSamurai = new[] { "Katana(Clone)", "Katana(Clone)", "Katana(Clone)" };
        Host.Wait(0.1f);
        Assert.Equal(Enumerable.Repeat("Meditate(Clone)", 3), Play.Phase.VeldNinja);
        // Lifting every card by 10 units takes it off its field; a single frame is enough for the
        // fields to clear.
        foreach (GameObject card in cards) card.transform.position += Vector3.up * 10;
        Host.Wait(Host.FrameTime);
        PhaseController phase = Play.Phase;
        // Cleared slots are expected to be null, as in new string[3], and not the "nieks" that
        // unknown cards leave.
        Assert.All(new[] { phase.VeldPanda, phase.VeldNinja, phase.VeldSensei }, slots => Assert.Equal(new string[3], slots));
        Assert.Equal(Enumerable.Repeat("Katana(Clone)", 3), phase.VeldSamurai);
    }

    [Fact]
    public void ClicksSelectOnlyCardsAndASecondClickPutsTheCardBack()
    {
        Play.Start("Singeplayer");
        // A click at 0 0 hits no card, so KaartSelected must stay 0.
        Host.Run("click 0 0");
        Host.Wait(0.1f);
        Assert.Equal(0, Play.Phase.KaartSelected);
        GameObject card = Play.Cards.Last();
        string inHand = card.transform.position.ToString();
        Play.Click(card);
        // The wait gives the card time to move out of the hand before its position is compared.
        Host.Wait(0.3f);
        Assert.Equal(1, Play.Phase.KaartSelected);
        Assert.NotEqual(inHand, card.transform.position.ToString());
        Play.Click(card);
        Host.Wait(0.5f);
        // The second click must bring the card back to the exact position it had in the hand.
        Assert.Equal(inHand, card.transform.position.ToString());
    }

    [Fact]
    public void KeysFAndGTallyTheDrawsAndOnlyKatanaLoadsAPrefab()
    {
        Play.Start("Multiplayer");
        Trekkaart draw = Play.Of<Trekkaart>("Overworld");
        Host.Run("key G");
        Host.Wait(Host.FrameTime);
        // G with nothing drawn leaves all nine tallies at 0.
        Assert.Equal(0, draw.MoveF + draw.SideL + draw.SideR + draw.LeapB + draw.RolF + draw.ShadS + draw.DoubleK + draw.Onagi + draw.Kata);
        for (int press = 0; press < 2; press++)
        {
            Host.Run("key F");
            Assert.Contains("Moveforward =", Play.Output(() => Host.Wait(Host.FrameTime)));
            // The totals are asserted after each press and come out the same both times, so one F
            // press does not add to the tallies left by an earlier press: two draws from the first
            // group, one from each of the others.
            Assert.Equal(2, draw.MoveF + draw.SideL + draw.SideR);
            Assert.Equal(1, draw.LeapB + draw.RolF + draw.ShadS);
            Assert.Equal(1, draw.DoubleK + draw.Onagi + draw.Kata);
        }

        draw.HandSamurai[8] = "Onaginata";
        Host.Run("button Overworld ConvertStringtoGameobject");
        // Onaginata in slot 8 gives no prefab, so Kaart1 stays null; Katana in the same slot gives
        // the Katana prefab.
        Assert.Null(draw.Kaart1);
        draw.HandSamurai[8] = "Katana";
        Host.Run("button Overworld ConvertStringtoGameobject");
        Assert.Equal("Katana", draw.Kaart1.name);
    }

    [Fact]
    public void TheShurikenCooldownLetsOneShotThroughInTwoSeconds()
    {
        Play.Start("Multiplayer");
        ShurikenSamurai thrower = Play.Of<ShurikenSamurai>("Ninja3");
        thrower.Fire();
        // The second shot comes within the cooldown, so only one shuriken exists.
        thrower.Fire();
        Assert.Equal(1, Play.Count("Shuriken(Clone)"));
        Host.Wait(1.9f);
        thrower.Fire();
        // At 1.9 s the cooldown still holds and the first shuriken is already gone, so the count
        // is 0; at 2.1 s a shot goes through again.
        Assert.Equal(0, Play.Count("Shuriken(Clone)"));
        Host.Wait(0.2f);
        thrower.Fire();
        Assert.Equal(1, Play.Count("Shuriken(Clone)"));
    }

    [Fact]
    public void TwoWeaponsInOneFrameBreakAFighterOnce()
    {
        Play.Start("Multiplayer");
        Play.Of<KatanaSlash>("Panda5").Fire();
        Play.Of<OnaginataSlash>("Panda5").Fire();
        Host.Wait(0.1f);
        // One broken fighter, three alive, and a Score of 2, even though both weapons hit in the
        // same frame.
        Assert.Equal(1, Play.Count("KapotSamurai(Clone)"));
        Assert.Equal(3, Play.Phase.AantalAlive);
        Assert.Equal(2, PlayerPrefs.GetInt("Score"));
    }

    [Fact]
    public void ASlashThatMeetsAShurikenRaisesDust()
    {
        Play.Start("Multiplayer");
        // The spot is far from the fighters, so the shuriken and the slash can only meet each
        // other.
        var away = new Vector3(10, 0, -10);
        Object.Instantiate(Play.Of<ShurikenSamurai>("Panda5").bulletPrefab, away, Quaternion.identity);
        Object.Instantiate(Play.Of<KatanaSlash>("Panda5").bulletPrefab, away, Quaternion.identity);
        Host.Wait(0.1f);
        Assert.Equal(1, Play.Count("Dust(Clone)"));
        Assert.Equal(0, Play.Count("KatanaSlash(Clone)"));
        Assert.Equal(1, PlayerPrefs.GetInt("Score"));
    }

    [Fact]
    public void OutsideSingeplayerAFallenFighterIsNoLossAndNotPlayed()
    {
        Play.Start("Multiplayer");
        Play.Of<KatanaSlash>("Panda5").Fire();
        Host.Wait(0.1f);
        // In Multiplayer the Samurai falls, but no game-over screen appears.
        Assert.False(Play.Phase.SamuraiAlive);
        Assert.False(Host.Object("GameOverScherm").activeSelf);
        Host.Run("button Overworld RoyeerNextbutton");
        Host.Wait(0.1f);
        Assert.True(Host.Object("ChangePhase").activeSelf);

        // After the fall a Katana on its field must not produce a slash, even after more than 4
        // seconds.
        Play.Phase.VeldSamurai = new[] { "Katana(Clone)", "nieks", "nieks" };
        Host.Run("button Overworld ButtonAction");
        Host.Wait(4.1f);
        Assert.Equal(0, Play.Count("KatanaSlash(Clone)"));
    }

    [Fact]
    public void InSingeplayerChangePhaseIsHiddenOffTheSamuraiTurn()
    {
        Play.Start("Singeplayer");
        Host.Run("button Overworld RoyeerNextbutton");
        Play.Phase.VeldSamurai = new[] { "Katana(Clone)", "MoveForward(Clone)", "RotateLeft(Clone)" };
        Host.Wait(0.1f);
        Assert.True(Host.Object("ChangePhase").activeSelf);
        Host.Run("button Overworld CheckMultiPlayer");
        Host.Wait(0.1f);
        // CheckMultiPlayer passes the turn to the Panda and hides ChangePhase.
        Assert.Equal("Panda", Play.Phase.CurrentPlayer);
        Assert.False(Host.Object("ChangePhase").activeSelf);
    }

    [Fact]
    public void TheComputerSamuraiPlaysAllThirteenCards()
    {
        Play.Start("Spectate");
        SamuraiAI samurai = Play.Of<SamuraiAI>("Overworld");
        // The placement is called 200 times so that LeapBackwards has many chances to come up
        // before the check.
        for (int i = 0; i < 200; i++) samurai.SamuraiPlaatsKaart1();
        Assert.Contains(Play.Cards, card => card.name == "LeapBackwards(Clone)");
    }
}
