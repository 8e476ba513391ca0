/*
 * Drives the game end to end through the host, and every test begins with Host.Start, most of them
 * through Play.Start, which presses the menu's start button for a mode and waits so the scene load
 * can run. Tests then feed buttons, keys, clicks and touches, and they advance time with
 * Host.Wait, Play.Until or Engine.Frame. Assertions read the game back from PhaseController,
 * PlayerPrefs, object activity, tags and the console text that Play.Output captures. Waits within
 * a test add up, so each timed check depends on the waits before it, and PlayerPrefs values carry
 * over from earlier tests.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>One test for each job in the jobs list, started as a player starts it.</summary>
public class JobTests
{
    /// <summary>
    /// Each row pairs the start button's suffix with the exact analytics name expected; for
    /// Multiplayer the event is spelled "MultiPlayer", so the two columns differ.
    /// </summary>
    [Theory]
    [InlineData("Singeplayer", "Singeplayer")]
    [InlineData("Multiplayer", "MultiPlayer")]
    [InlineData("Spectate", "Spectate")]
    public void MainMenuSavesTheModeAndLoadsOpzet(string mode, string analyticsEvent)
    {
        Host.Start();
        // Score is set to 5 first, so the later check for 0 shows that starting a mode resets it
        // rather than keeping a value left by an earlier test.
        PlayerPrefs.SetInt("Score", 5);
        // The 0.1 s wait lets the requested load run, since SceneManager loads only at the end of
        // a frame; build index 1 is the second scene the host added.
        string output = Play.Output(() => { Host.Run("button Menu Start" + mode); Host.Wait(0.1f); });
        Assert.Contains("Analytics event: " + analyticsEvent, output);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(mode, PlayerPrefs.GetString("Speelmode"));
        Assert.Equal(0, PlayerPrefs.GetInt("Score"));
        Assert.Equal(mode, Play.Phase.Gamemode);
    }

    [Fact]
    public void FightersDrawAHandAtTheStartOfTheirTurn()
    {
        Play.Start("Multiplayer");
        // Slots 5 and 6 of the hand must be plain moves, slot 7 one of three other moves and slot
        // 8 a weapon; the first five slots are not checked.
        string[] hand = Play.Of<Trekkaart>("Overworld").HandSamurai;
        Assert.All(hand.Skip(5).Take(2), card => Assert.Contains(card, new[] { "MoveForward", "SidestepLeft", "SidestepRight" }));
        Assert.Contains(hand[7], new[] { "LeapBackWard", "RollForward", "ShadowStep" });
        Assert.Contains(hand[8], new[] { "DoubleKama", "Onaginata", "Katana" });
        // After a second, one cloned card must sit on each of the eight NinjaAnchor positions;
        // both lists are sorted as strings, so the order of the cards does not matter.
        Host.Wait(1f);
        var anchors = Enumerable.Range(1, 8).Select(i => Host.Object("NinjaAnchor" + i).transform.position.ToString()).ToList();
        Assert.Equal(8, Play.Cards.Length);
        Assert.All(Play.Cards, card => Assert.EndsWith("(Clone)", card.name));
        Assert.Equal(anchors.OrderBy(a => a), Play.Cards.Select(c => c.transform.position.ToString()).OrderBy(a => a));

        // ChangeCamera adds eight more cards, 16 in all, and Skip(8) takes the later eight that
        // FindGameObjectsWithTag returns, which must match the PandaAnchor positions.
        Host.Run("button Overworld ChangeCamera");
        Host.Wait(0.1f);
        var pandaAnchors = Enumerable.Range(1, 8).Select(i => Host.Object("PandaAnchor" + i).transform.position.ToString());
        Assert.Equal(16, Play.Cards.Length);
        Assert.Equal(pandaAnchors.OrderBy(a => a), Play.Cards.Skip(8).Select(c => c.transform.position.ToString()).OrderBy(a => a));
    }

    [Fact]
    public void AClickedCardGoesToTheChosenField()
    {
        Play.Start("Singeplayer");
        // Play.Click sends the card's world x and z as screen x and y, and the stub camera turns
        // screen (x, y) into a downward ray over world (x, z), so the click lands straight above
        // the card.
        GameObject card = Play.Cards.First();
        float handHeight = card.transform.position.y;
        Play.Click(card);
        Host.Wait(0.2f);
        Assert.Equal(card.name, Play.Phase.GekozenKaart);
        Assert.True(card.transform.position.y > handHeight);

        Host.Run("button Overworld Veld1");
        // Play.Until polls frame by frame for up to 2 s and returns false if the field never gets
        // the card's name, so the assertion fails rather than waiting forever.
        Assert.True(Play.Until(() => Play.Phase.VeldSamurai[0] == card.name, 2f));
        Assert.Equal(1, Play.Count("Explosion(Clone)"));
        Host.Wait(0.5f);
        Assert.True(card.GetComponent<TapKaart>().LockPositie);
        Assert.Equal(1, Play.Phase.AantalGespeeldeKaarten);

        // A click at world x and z of -50 must clear KaartSelected while GekozenKaart keeps the
        // card's name.
        Host.Run("click -50 -50");
        Host.Wait(0.1f);
        Assert.Equal(0, Play.Phase.KaartSelected);
        Assert.Equal(card.name, Play.Phase.GekozenKaart);

        // A second click takes the card back to the hand, and its field is emptied.
        Play.Click(card);
        Host.Wait(1f);
        Assert.Null(Play.Phase.VeldSamurai[0]);
        Assert.Equal(0, Play.Phase.AantalGespeeldeKaarten);
        // No wait follows, so the button's effect must already show when Host.Run returns;
        // GekozenKaart is reset to the string "0".
        Host.Run("button Overworld Resettapped");
        Assert.Equal("0", Play.Phase.GekozenKaart);
    }

    [Fact]
    public void TurnsPassFromFighterToFighterAndCamerasFollow()
    {
        Play.Start("Singeplayer");
        Camera[] cameras = Play.Of<CameraController>("Overworld").cameras;
        // Timed checks add up: the Samurai still holds the turn at 5 s, CheckMultiPlayer passes it
        // to the Panda with camera 1, the Ninja follows 4 s later, and "o" with camera 4 and the
        // action phase comes 8 s after that.
        Host.Wait(5f);
        Assert.Equal("Samurai", Play.Phase.CurrentPlayer);
        Host.Run("button Overworld CheckMultiPlayer");
        Host.Wait(0.1f);
        Assert.Equal("Panda", Play.Phase.CurrentPlayer);
        Assert.Same(cameras[1], Camera.main);
        Host.Wait(4f);
        Assert.Equal("Ninja", Play.Phase.CurrentPlayer);
        Host.Wait(8f);
        Assert.Equal("o", Play.Phase.CurrentPlayer);
        Assert.Same(cameras[4], Camera.main);
        Assert.Equal("ActionPhase", Play.Phase.GamePhase);
        Host.Wait(2f);
        // Nothing is played, so that no fighter falls and the round runs to its end.
        PhaseController phase = Play.Phase;
        phase.VeldSamurai = phase.VeldPanda = phase.VeldNinja = phase.VeldSensei = new[] { "nieks", "nieks", "nieks" };
        // The 21.2 s wait covers the rest of the action round, after which the turn and camera 0
        // must be back with the Samurai.
        Host.Wait(21.2f);
        Assert.Equal("Samurai", Play.Phase.CurrentPlayer);
        Assert.Same(cameras[0], Camera.main);

        // A Multiplayer restart then checks the camera buttons, which switch objects on and off in
        // pairs; two ToggleOrbit presses must give back the SamuraiCamera.
        Play.Start("Multiplayer");
        Host.Run("button Overworld CheckMultiPlayer");
        Host.Wait(0.1f);
        Assert.False(Host.Object("SamuraiCamera").activeSelf);
        Assert.True(Host.Object("PandaUI").activeSelf && Host.Object("TurnCamera").activeSelf);
        Host.Run("button Overworld TurnOffRotateCamera");
        Assert.False(Host.Object("PandaUI").activeSelf || Host.Object("TurnCamera").activeSelf);
        Assert.True(Host.Object("SamuraiCamera").activeSelf);
        Host.Run("button Overworld ToggleOrbit");
        Assert.True(Host.Object("OrbitCamera").activeSelf && Host.Object("SenseiArrow").activeSelf);
        Assert.False(Host.Object("SamuraiCamera").activeSelf);
        Host.Run("button Overworld ToggleOrbit");
        Assert.False(Host.Object("OrbitCamera").activeSelf || Host.Object("SenseiArrow").activeSelf);
        Assert.True(Host.Object("SamuraiCamera").activeSelf);
    }

    [Fact]
    public void ComputerFightersFillTheirFieldsOnTheirTurn()
    {
        Play.Start("Spectate");
        // After 17 s every field of all four fighters must hold something other than "nieks", and
        // twelve cards must remain, as many as four fields of three slots.
        Host.Wait(17f);
        PhaseController phase = Play.Phase;
        Assert.All(new[] { phase.VeldSamurai, phase.VeldPanda, phase.VeldNinja, phase.VeldSensei },
            fields => Assert.DoesNotContain("nieks", fields));
        Assert.Equal(12, Play.Cards.Length);
    }

    [Fact]
    public void TheActionPhasePlaysEachSlotInTurn()
    {
        Play.Start("Multiplayer");
        GameObject card = Play.Cards.First();
        Play.Click(card);
        Host.Wait(0.1f);
        Host.Run("button Overworld Veld1");
        Assert.True(Play.Until(() => Play.Phase.VeldSamurai[0] != "nieks", 2f));
        // Both fields are overwritten with fixed clone names so the action phase has a known
        // script: the Samurai moves forward, rotates right and throws a shuriken, while all three
        // Panda slots hold Meditate.
        Play.Phase.VeldSamurai = new[] { "MoveForward(Clone)", "RotateRight(Clone)", "ShurikenThrow(Clone)" };
        Play.Phase.VeldPanda = new[] { "Meditate(Clone)", "Meditate(Clone)", "Meditate(Clone)" };
        Transform samurai = Host.Object("echtesamurai3").transform;

        Host.Run("button Overworld ButtonAction");
        // At 1.05 s the played card must be tilted, and keeping z between 1 and 359 accepts a turn
        // either way because angles wrap into 0 to 360; DraaiCamera must be on.
        Host.Wait(1.05f);
        Assert.True(Play.Until(() => card.transform.eulerAngles.z > 1 && card.transform.eulerAngles.z < 359, 1f));
        Assert.True(Host.Object("DraaiCamera").activeSelf);
        // By 4.55 s in all, the samurai must stand at (0, 0, 1) and DraaiCamera must be off; by
        // 12.05 s its yaw must be near 90.
        Host.Wait(3.5f);
        Assert.Equal(new Vector3(0, 0, 1).ToString(), samurai.position.ToString());
        Assert.False(Host.Object("DraaiCamera").activeSelf);
        Host.Wait(7.5f);
        Assert.InRange(samurai.eulerAngles.y, 85f, 95f);
        // One shuriken must exist at 18.15 s and none at 22.15 s, when every slot holds the string
        // "null" rather than null and no cards are left.
        Host.Wait(6.1f);
        Assert.Equal(1, Play.Count("Shuriken(Clone)"));
        Host.Wait(4f);
        Assert.Equal(0, Play.Count("Shuriken(Clone)"));
        Assert.Equal(new[] { "null", "null", "null" }, Play.Phase.VeldSamurai);
        Assert.Equal(new[] { "null", "null", "null" }, Play.Phase.VeldPanda);
        Assert.Empty(Play.Cards);
    }

    [Fact]
    public void AHitFighterIsSwappedForItsBrokenModel()
    {
        Play.Start("Singeplayer");
        string output = Play.Output(() =>
        {
            // Firing the Panda5 katana must remove echtesamurai3 and leave three fighters alive, a
            // score of 1 and a "Samurai Killed" event in the captured output.
            Play.Of<KatanaSlash>("Panda5").Fire();
            Host.Wait(0.1f);
        });
        Assert.Null(GameObject.Find("echtesamurai3"));
        Assert.False(Play.Phase.SamuraiAlive);
        Assert.Equal(3, Play.Phase.AantalAlive);
        Assert.Equal(1, PlayerPrefs.GetInt("Score"));
        Assert.Contains("Analytics event: Samurai Killed", output);
        Assert.Equal(0, Play.Count("KatanaSlash(Clone)"));
        // The broken model must be moving up; the stub Rigidbody applies no gravity, so its
        // velocity changes only through AddForce.
        Assert.True(Play.Of<Rigidbody>("KapotSamurai(Clone)").velocity.y > 0);
        Assert.Equal(1, Play.Count("Explosion(Clone)"));
        Host.Wait(1f);
        Assert.Equal(0, Play.Count("Explosion(Clone)"));

        Play.Of<ShurikenSamurai>("Ninja3").Fire();
        // The Sensei's death is polled for up to a second rather than checked at once after the
        // Ninja3 shuriken is fired.
        Assert.True(Play.Until(() => !Play.Phase.SenseiAlive, 1f));
        Host.Wait(0.1f);
        Assert.True(Play.Of<Rigidbody>("KapotSensei(Clone)").velocity.z > 0);
        Assert.Equal(2, Play.Phase.AantalAlive);
    }

    [Fact]
    public void LosingAndWinningShowTheirScreenThenTheMenu()
    {
        Play.Start("Singeplayer");
        Play.Of<KatanaSlash>("Panda5").Fire();
        Host.Wait(0.1f);
        // Losing in Singeplayer shows only GameOverScherm; within 10 s the loss event must be
        // logged and the menu scene, build index 0, must be active.
        Assert.True(Host.Object("GameOverScherm").activeSelf);
        Assert.False(Host.Object("GameWonScherm").activeSelf);
        string output = Play.Output(() => Host.Wait(10f));
        Assert.Contains("Analytics event: Singeplayer Lost", output);
        // The loss timer started once, not once a frame.
        Assert.DoesNotContain("Api ee", output);
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);

        Play.Start("Multiplayer");
        // With Score set to 3 in Multiplayer the won screen must show, and the event logged is
        // still "Singeplayer Won".
        PlayerPrefs.SetInt("Score", 3);
        Host.Wait(0.1f);
        Assert.True(Host.Object("GameWonScherm").activeSelf);
        Assert.Contains("Analytics event: Singeplayer Won", Play.Output(() => Host.Wait(10f)));
        Assert.NotNull(Host.Object("Menu"));
    }

    [Fact]
    public void TheHudShowsScoreHandPortraitAndButtons()
    {
        Play.Start("Singeplayer");
        string[] hand = Play.Of<Trekkaart>("Overworld").HandSamurai;
        // The nine SamuraiKaart texts, numbered from 1, must show the hand in order.
        Assert.Equal(hand, Enumerable.Range(1, 9).Select(i => Play.Of<Text>("SamuraiKaart" + i).text));
        PlayerPrefs.SetInt("Score", 2);
        Host.Wait(0.1f);
        Assert.Equal("2", Play.Of<Text>("ScoreText").text);
        // Key R must zero the shown score and the ResetScore button the stored one, the latter
        // checked with no wait.
        Host.Run("key R");
        Host.Wait(0.1f);
        Assert.Equal("0", Play.Of<Text>("ScoreText").text);
        PlayerPrefs.SetInt("Score", 2);
        Host.Run("button Overworld ResetScore");
        Assert.Equal(0, PlayerPrefs.GetInt("Score"));

        // The portrait's sprite names the fighter whose turn it is: Samurai at the start and Panda
        // after CheckMultiPlayer.
        Assert.Equal("Samurai", Play.Of<Image>("Portret").sprite.name);
        Assert.True(Host.Object("Timers").activeSelf);
        Play.Click(Play.Cards.First());
        Host.Wait(0.1f);
        Assert.False(Host.Object("Drawknoppen").activeSelf);
        Host.Run("button Overworld HideDrawButton");
        Assert.False(Host.Object("DrawButton").activeSelf);
        Host.Run("button Overworld RoyeerNextbutton");
        Assert.False(Host.Object("ChangePhase").activeSelf);
        Host.Run("button Overworld CheckMultiPlayer");
        Host.Wait(0.1f);
        Assert.Equal("Panda", Play.Of<Image>("Portret").sprite.name);
    }

    [Fact]
    public void RestartKeepsTheModeAndBackToMenuLoadsTheMenu()
    {
        Play.Start("Multiplayer");
        GameObject before = Play.Overworld;
        Host.Run("button Overworld Restartlevel");
        Host.Wait(0.1f);
        // NotSame shows that Restartlevel built a new Overworld object, while the mode survives
        // the reload.
        Assert.NotSame(before, Play.Overworld);
        Assert.Equal("Multiplayer", Play.Phase.Gamemode);
        Host.Run("button Overworld BackToMenu");
        Host.Wait(0.1f);
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
        Assert.NotNull(Host.Object("Menu"));
    }

    [Fact]
    public void TheSceneryPicksASkyboxAndTheMenuCameraSpins()
    {
        Host.Start();
        Host.Wait(2f);
        SkyboxHandler skyboxes = Play.Of<SkyboxHandler>("Skybox");
        // With only the menu scene loaded, after 2 s the skybox must be one of the handler's four
        // materials and the main camera's yaw must be about 6 degrees.
        Assert.Contains(RenderSettings.skybox, new[] { skyboxes.nightMat, skyboxes.dayMat, skyboxes.nightMat1, skyboxes.dayMat2 });
        Assert.InRange(Host.Object("Main Camera").transform.eulerAngles.y, 5.9f, 6.1f);
    }

    [Fact]
    public void AParticleHitPutsOutAFire()
    {
        Host.Start();
        foreach (string line in new[] { "add Hose ParticleSystem", "add Hose ParticleCollision", "add Fire ParticleSystem",
            "add Fire SphereCollider", "add Fire ExtinguishableFire", "add Rock SphereCollider", "wait 0.1" })
            Host.Run(line);
        // A hit on Rock, which has no ExtinguishableFire, must leave the fire playing, and only a
        // hit on Fire stops it; the stub's Hit clears its events right after the message, so a
        // collision can be read only while OnParticleCollision runs.
        Host.Run("particle Hose Rock");
        Assert.True(Play.Of<ParticleSystem>("Fire").isPlaying);
        Host.Run("particle Hose Fire");
        Assert.False(Play.Of<ParticleSystem>("Fire").isPlaying);
    }

    [Fact]
    public void DeveloperKeysAndTestScriptsWork()
    {
        Play.Start("Multiplayer");
        // Layer 14 is set by hand so that the U key's change to 13 can be seen.
        Host.Object("SamuraiShadow").layer = 14;
        Host.Run("key U");
        Host.Wait(0.1f);
        Assert.Equal(13, Host.Object("SamuraiShadow").layer);
        Host.Run("button Overworld Destroy");
        Host.Wait(0.1f);
        Assert.Empty(Play.Cards);

        // W and E are pressed in the same frame; after 1 s the samurai's target must be (0, 0, 1),
        // and Ninja3 must stand at (2, 0, 1) with a yaw of 90.
        Host.Run("key W");
        Host.Run("key E");
        Host.Wait(1f);
        Assert.Equal(new Vector3(0, 0, 1).ToString(), Play.Of<MovetowardAnchor>("echtesamurai3").target.ToString());
        Assert.Equal(new Vector3(2, 0, 1).ToString(), Host.Object("Ninja3").transform.position.ToString());
        Assert.InRange(Host.Object("Ninja3").transform.eulerAngles.y, 89.9f, 90.1f);
        Host.Run("key E");
        // Twenty frames of 0.05 s run one second directly, after which the second E must have
        // turned Ninja3 to 180.
        for (int frame = 0; frame < 20; frame++) Engine.Frame(0.05f);
        Assert.InRange(Host.Object("Ninja3").transform.eulerAngles.y, 179.9f, 180.1f);
        Host.Run("key E");
        Host.Wait(0.3f);
        Host.Run("key Q");
        Host.Wait(2f);
        Assert.InRange(Host.Object("Ninja3").transform.eulerAngles.y, 179.9f, 180.1f);
        // One frame after Space, each of the three weapon clones must exist four times.
        Host.Run("key Space");
        Host.Wait(Host.FrameTime);
        Assert.All(new[] { "KatanaSlash(Clone)", "OnaginataSlash(Clone)", "Shuriken(Clone)" }, weapon => Assert.Equal(4, Play.Count(weapon)));

        Host.Run("add Tester Movementtest");
        Host.Run("add Dragger DragTest");
        Host.Run("add Logger Testrotation");
        Host.Wait(0.1f);
        Host.Run("key A");
        // The stub camera maps screen (x, y) to world (x, z), so a touch at (6, 6) lies on the
        // diagonal; this is why the dragged object must keep x equal to z with y at 0.
        Host.Run("touch 6 6 Moved");
        // Within one frame Testrotation must print the identity rotation, and Movementtest with
        // key A must move Tester to Vector3.left.
        Assert.Contains("(0.00, 0.00, 0.00, 1.00)", Play.Output(() => Host.Wait(Host.FrameTime)));
        Assert.Equal(Vector3.left.ToString(), Host.Object("Tester").transform.position.ToString());
        Vector3 dragged = Host.Object("Dragger").transform.position;
        Assert.True(dragged.x > 0 && dragged.x == dragged.z && dragged.y == 0);
    }
}
