// The engine's part that Unity's scene files play: builds the two scenes in code, with the
// objects, names, tags, layers, places and inspector values that the scripts look up. Missing art
// is a blank placeholder: plain objects, empty sprites and materials.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Built once and shared by the SkyboxHandler in each scene. SetSkyboxes assigns them in array
    /// order.
    /// </summary>
    static readonly Material[] skyboxes = { new Material { name = "Nacht" }, new Material { name = "Dag" }, new Material { name = "Nacht1" }, new Material { name = "Dag2" } };

    // Card prefabs by the inspector field that holds them; the object names are the ones that the
    // field scripts and PhaseController compare, without "(Clone)".
    static readonly Dictionary<string, GameObject> cards = new Dictionary<string, GameObject>();
    /// <summary>
    /// Built in Register and taken out of the scene by Engine.Prefab, so scene loads never destroy
    /// them. The scene builders only link them into components.
    /// </summary>
    static GameObject explosion, dust, shuriken, katanaSlash, onaginataSlash;

    public static void Register()
    {
        // Column 0 is the field name that Set writes on every hand and AI component, and column 1
        // is the object name. Each column-0 name must be a public field on all eight of those
        // classes, or Set throws.
        string[,] names = { { "RotateLeft", "RotateLeft" }, { "RotateRight", "RotateRight" }, { "Meditate", "Meditate" },
            { "ShurikenThrow", "ShurikenThrow" }, { "TurnAround", "TurnAround" }, { "MoveForward", "MoveForward" },
            { "Onaginata", "Onaginata" }, { "RollForward", "RollForward" }, { "ShadowStep", "ShadowStep" },
            { "SidestepLeft", "SideStepLeft 1" }, { "SidestepRight", "SideStepRight" }, { "DoubleKama", "Sidestepleft" },
            { "Katana", "Katana" }, { "LeapBackwards", "LeapBackwards" } };
        for (int i = 0; i < names.GetLength(0); i++)
        {
            // The GameObject constructor puts the card into the scene, and Engine.Prefab takes it
            // out again once its components are added.
            GameObject card = Make(names[i, 1], Vector3.zero, "Kaart");
            card.AddComponent<TapKaart>();
            Sphere(card, 0.5f);
            cards[names[i, 0]] = Engine.Prefab(card);
        }
        Resources.Add("kaarten/pool/katana", cards["Katana"]);
        explosion = Engine.Prefab(Make("Explosion", Vector3.zero));
        explosion.AddComponent<DecalDestroyer>().lifeTime = 1f;
        dust = Engine.Prefab(Make("Dust", Vector3.zero));
        dust.AddComponent<DecalDestroyer>().lifeTime = 1f;
        shuriken = Engine.Prefab(Make("Shuriken", Vector3.zero, "Shuriken"));
        shuriken.AddComponent<Rigidbody>();
        Sphere(shuriken, 0.3f);
        // These must come after explosion and dust exist, since Slash copies those references into
        // each ParticleImpact. Made earlier, the slashes would hold null.
        katanaSlash = Slash("KatanaSlash");
        onaginataSlash = Slash("OnaginataSlash");
        // The build index follows AddScene order: HoofdScherm is 0, which Host.Start loads, and
        // Opzet is 1.
        Engine.AddScene("HoofdScherm", HoofdScherm);
        Engine.AddScene("Opzet", Opzet);
    }

    static GameObject Slash(string name)
    {
        GameObject slash = Engine.Prefab(Make(name, Vector3.zero, "Katana"));
        ParticleImpact impact = slash.AddComponent<ParticleImpact>();
        impact.explosion = explosion;
        impact.dust = dust;
        slash.AddComponent<Rigidbody>();
        Sphere(slash, 0.5f);
        return slash;
    }

    static GameObject Make(string name, Vector3 position, string tag = "Untagged", GameObject parent = null, bool active = true)
    {
        var g = new GameObject(name) { tag = tag };
        // The parent is set before localPosition, so the position counts as an offset under the
        // parent. An inactive object stays in Engine's list, but Find, Start and Update skip it.
        if (parent != null) g.transform.parent = parent.transform;
        g.transform.localPosition = position;
        g.SetActive(active);
        return g;
    }

    static void Sphere(GameObject g, float radius) { g.AddComponent<SphereCollider>().radius = radius; }

    static void Set(object target, string field, object value)
    {
        // Finds a public instance field by its exact name. A name with no such field makes
        // GetField return null and SetValue throw, and a value of the wrong type throws too.
        target.GetType().GetField(field, BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
    }

    static void SetSkyboxes(SkyboxHandler handler)
    {
        handler.nightMat = skyboxes[0];
        handler.dayMat = skyboxes[1];
        handler.nightMat1 = skyboxes[2];
        handler.dayMat2 = skyboxes[3];
    }

    static void HoofdScherm()
    {
        Make("Menu", Vector3.zero).AddComponent<StartMenuManager>();
        GameObject camera = Make("Main Camera", new Vector3(0, 10, 0), "MainCamera");
        camera.AddComponent<Camera>();
        camera.AddComponent<SpinCamera>();
        SetSkyboxes(Make("Skybox", Vector3.zero).AddComponent<SkyboxHandler>());
    }

    /// <summary>
    /// Every value is set while the scene builds, before Engine.Frame runs any Start, so Start and
    /// later Updates see the full setup.
    /// </summary>
    static void Opzet()
    {
        GameObject overworld = Make("Overworld", Vector3.zero, "Overworld");
        PhaseController phase = overworld.AddComponent<PhaseController>();
        overworld.AddComponent<Trekkaart>();
        var hands = new Component[] { overworld.AddComponent<SamuraiHand>(), overworld.AddComponent<PandaHand>(),
            overworld.AddComponent<SeinseiHand>(), overworld.AddComponent<NinjaHand>() };
        SamuraiAI samuraiAI = overworld.AddComponent<SamuraiAI>();
        samuraiAI.HebikKaarten = true;
        overworld.AddComponent<AutodrawSamurai>();
        var players = new Component[] { samuraiAI, overworld.AddComponent<PandaAI>(), overworld.AddComponent<NinjaAI>(), overworld.AddComponent<SenseiAI>() };
        // Each of the 14 card prefabs goes into its same-named field on all four hands and all
        // four AI components.
        foreach (Component c in hands) foreach (var card in cards) Set(c, card.Key, card.Value);
        foreach (Component c in players) foreach (var card in cards) Set(c, card.Key, card.Value);

        CameraController cameraController = overworld.AddComponent<CameraController>();
        string[] fighters = { "Samurai", "Panda", "Ninja", "Sensei" };
        cameraController.cameras = new Camera[5];
        for (int i = 0; i < 5; i++)
            cameraController.cameras[i] = Make(i < 4 ? fighters[i] + "Camera" : "ActionCamera", new Vector3(0, 10, 0), "MainCamera").AddComponent<Camera>();
        // Built inactive, so GameObject.Find and the tag lookups skip it until it is activated.
        cameraController.Orbit = Make("OrbitCamera", new Vector3(0, 10, 0), "MainCamera", null, false).AddComponent<Camera>();
        foreach (string f in fighters)
        {
            // The field names come from the fighter name, such as NinjaArrow and NinjaUI. All
            // eight objects start inactive.
            Set(cameraController, f + "Arrow", Make(f + "Arrow", Vector3.zero, "Untagged", null, false));
            Set(cameraController, f + "UI", Make(f + "UI", Vector3.zero, "Untagged", null, false));
        }
        cameraController.ActionUI = Make("ActionUI", Vector3.zero, "Untagged", null, false);
        cameraController.DraaiCamera = Make("DraaiCamera", Vector3.zero, "Untagged", null, false);
        cameraController.TurnCamera = Make("TurnCamera", Vector3.zero, "Untagged", null, false);

        HideWannerGezoomt buttons = overworld.AddComponent<HideWannerGezoomt>();
        // These six start active, and each goes into the HideWannerGezoomt field of the same name.
        foreach (string name in new[] { "GuiPhase", "ActionButton", "Drawknoppen", "ChangePhase", "DrawButton", "MainMenu" })
            Set(buttons, name, Make(name, Vector3.zero));
        HideWanneerNIetSamurai timers = overworld.AddComponent<HideWanneerNIetSamurai>();
        timers.Timers = Make("Timers", Vector3.zero, "Untagged", null, false);
        timers.Action = Make("Action", Vector3.zero);
        GameOverWonManager gameOver = overworld.AddComponent<GameOverWonManager>();
        gameOver.GameOverScherm = Make("GameOverScherm", Vector3.zero, "Untagged", null, false);
        gameOver.GameWonScherm = Make("GameWonScherm", Vector3.zero, "Untagged", null, false);
        gameOver.Geselecteerd = phase;
        DisplayScore score = overworld.AddComponent<DisplayScore>();
        score.scoreText = Make("ScoreText", Vector3.zero).AddComponent<Text>();
        // Fills the fields SamuraiKaart1 to SamuraiKaart9, each with a Text on its own object.
        for (int i = 1; i <= 9; i++) Set(score, "SamuraiKaart" + i, Make("SamuraiKaart" + i, Vector3.zero).AddComponent<Text>());
        overworld.AddComponent<Raycaster>();
        overworld.AddComponent<DestroyKaart>();
        overworld.AddComponent<ResetLevel>();
        SetSkyboxes(overworld.AddComponent<SkyboxHandler>());

        GameObject portrait = Make("Portret", Vector3.zero);
        portrait.AddComponent<Image>();
        ChangeNaarCurrentPlayer portraits = portrait.AddComponent<ChangeNaarCurrentPlayer>();
        foreach (string name in new[] { "Samurai", "Ninja", "Sensei", "Panda", "Niks" }) Set(portraits, name, new Sprite { name = name });

        // The board: pairs face each other two units apart, inside the move bounds.
        Fighter("echtesamurai3", "Samurai", new Vector3(0, 0, 0), 0, typeof(MovetowardAnchor), typeof(HoofdvliegomhoogSamurai));
        // Facing 180 turns the forward direction from +z to -z: Panda at z = 2 looks back at the
        // Samurai at z = 0, and the Sensei fighter, named Samurai5, looks back at the Ninja.
        Fighter("Panda5", "Panda", new Vector3(0, 0, 2), 180, typeof(PandaMove), typeof(Hoofdvliegomhoog));
        Fighter("Ninja3", "Ninja", new Vector3(2, 0, 0), 0, typeof(NinjaMove), typeof(Hoofdvliegomhoog));
        Fighter("Samurai5", "Sensei", new Vector3(2, 0, 2), 180, typeof(SenseiMove), typeof(Hoofdvliegomhoog));

        // Off the board, one strip a fighter: eight hand anchors, and below them the three fields.
        string[] handAnchors = { "NinjaAnchor", "PandaAnchor", "EchteNinjaAnchor", "SenseiAnchor" };
        string[] fieldTags = { "VeldCollider", "VeldCollider2", "VeldCollider3" };
        for (int f = 0; f < 4; f++)
        {
            // Anchor x is 20 f + 2 (i - 1) at z = 14, so strip 1, anchor 3 is PandaAnchor3 at (24,
            // 0, 14). The names pair with fighters by index, so strip 0, which also holds the
            // Samurai fields, gets NinjaAnchor1 to NinjaAnchor8.
            for (int i = 1; i <= 8; i++) Make(handAnchors[f] + i, new Vector3(20 * f + 2 * (i - 1), 0, 14));
            for (int i = 1; i <= 3; i++)
            {
                // Field x is 20 f + 7 (i - 1) at y = -4 and z = 20, so PandaVeld3 sits at (34, -4,
                // 20) with the tag VeldCollider3.
                GameObject field = Make(fighters[f] + "Veld" + i, new Vector3(20 * f + 7 * (i - 1), -4, 20), fieldTags[i - 1]);
                Sphere(field, 2.5f);
                // The collider class is looked up by assembly-qualified name, such as
                // "NinjaCollider2, Game". A name not found there gives null and AddComponent
                // fails, and each class found needs a public explosion field.
                Set(field.AddComponent(System.Type.GetType(fighters[f] + "Collider" + i + ", Game")), "explosion", explosion);
            }
        }
    }

    static void Fighter(string name, string prefix, Vector3 position, float facing, System.Type mover, System.Type head)
    {
        GameObject fighter = Make(name, position, "Player");
        fighter.transform.rotation = Quaternion.Euler(0, facing, 0);
        Sphere(fighter, 0.4f);
        // Each mover type needs a public float field named snelheid, or Set throws.
        Set(fighter.AddComponent(mover), "snelheid", 3f);
        fighter.AddComponent<rotate>();
        // A child 1.5 ahead in local space, so it turns with the fighter: for Panda at (0, 0, 2)
        // facing 180, its world position is (0, 0, 0.5). All three launchers share it.
        GameObject spawn = Make(prefix + "Spawn", new Vector3(0, 0, 1.5f), "Untagged", fighter);
        ShurikenSamurai thrower = fighter.AddComponent<ShurikenSamurai>();
        thrower.bulletPrefab = shuriken;
        thrower.bulletSpawn = spawn.transform;
        KatanaSlash katana = fighter.AddComponent<KatanaSlash>();
        katana.bulletPrefab = katanaSlash;
        katana.bulletSpawn = spawn.transform;
        OnaginataSlash onaginata = fighter.AddComponent<OnaginataSlash>();
        onaginata.bulletPrefab = onaginataSlash;
        onaginata.bulletSpawn = spawn.transform;
        GameObject broken = Make("Kapot" + prefix, Vector3.zero);
        broken.AddComponent(head);
        broken.AddComponent<Rigidbody>();
        // The broken version is a prefab, not a child, so like the cards it stays out of the
        // scene.
        fighter.AddComponent<ReplaceforSlashed>().KapotVersie = Engine.Prefab(broken);

        var anchors = new Dictionary<string, Vector3> { { "Front", Vector3.forward }, { "Left", Vector3.left },
            { "Back", Vector3.back }, { "Right", Vector3.right }, { "Shadow", Vector3.back * 2 } };
        foreach (var anchor in anchors)
        {
            // Anchors are children, so their offsets turn with the fighter: SamuraiFront and
            // PandaFront both land at (0, 0, 1), between the pair. Shadow sits two units behind
            // its fighter.
            GameObject a = Make(prefix + anchor.Key, anchor.Value, "PlayerAnchor", fighter);
            a.layer = 13;
            a.AddComponent<AnchorCheckScript>();
            Sphere(a, 0.4f);
        }
    }
}
