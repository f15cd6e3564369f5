// The player's scenes: the objects that the scripts look up or are wired to, with the bindings that the scenes'
// listeners would make. Art is blank placeholders with a name.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public partial class Player
{
    // Each level: obstacles as "Name x y [width]"; the lane right of x 1.5 is always clear.
    static readonly string[] Course =
    {
        "Wall1_GreenToRed 0 6; SpeedUp 1.9 10; RedSquare 0 12",
        "Hole 0 5; Mill -0.5 10",
        "GunLeft -2.5 7; Wall1_GreenToRed 0 12",
        "GunRight 0.5 7; Rocket 0 14",
        "HoleNarrow 0 5; Wall2 0 10",
        "Abyss 0 5; Wall3 -1 10",
        "Spike 0 8; Spike -1.5 8; RedSquare 0 12; Rocket 0 13",
        "Springboard 0 6; Wall1_GreenToRed 0 7 5",
        "Mill 0 8; GunLeft -2.5 12",
        "Wall2 -0.5 7; Spike 0 12; Hole -1.2 15",
        "SpeedUp 1.9 5; Rocket -1.5 9; Wall3 -0.5 12",
        "Abyss -1.2 8; Wall1_GreenToRed 0 12; Mill -1 15",
    };

    /// <summary>
    /// Picks the builder by exact scene name, and any other name builds nothing. The scripts added
    /// by a builder get Awake and Start only on a later Engine.Frame, once each is found enabled on
    /// an active object.
    /// </summary>
    void Build(string scene)
    {
        if (scene == "Logo") Logo();
        else if (scene == "Menu") Menu();
        else if (scene == "Maps") Maps();
        else if (scene == "Shop") Shop();
        else if (scene == "Play") Play();
    }

    static void Logo()
    {
        // The logo starts inactive, so GameObject.Find cannot return it, and LogoScript gets the
        // reference directly.
        GameObject logo = Ui("Logo", null, false);
        logo.AddComponent<Image>().sprite = Art<Sprite>("Logo");
        Holder<LogoScript>().Logo = logo;
    }

    static void Menu()
    {
        SoundWhenTap tapSound = Holder<SoundWhenTap>();
        // Wraps a handler so that the tap sound follows it: the handler runs first, then
        // tapSound.OnClick. All six menu buttons below go through it and share the one
        // SoundWhenTap made above.
        Func<Action, Action> sounding = handler => () => { handler(); tapSound.OnClick(); };

        Text score = Label("Score", "");
        GameObject sphere = Ui("Sphere");
        sphere.AddComponent<Image>();
        Currentcolorandmoney current = Holder<Currentcolorandmoney>();
        current.Score = score.gameObject;
        current.Sphere = sphere;
        // Index i of SphereColor holds the sprite named Ball(i + 1), so index 0 holds Ball1.
        current.SphereColor = Balls<Sprite>();

        DontDestroy keeper = Holder<DontDestroy>();
        // Each of the three objects is taken out of the scene by Engine.Prefab right after it is
        // built. It then gets no frames, Find cannot see it, and LoadScene does not touch it, so
        // only the reference in keeper remains. The music source is still told to Play here.
        keeper.DontDestroyMus = Engine.Prefab(new GameObject("DontDestroyMusic", typeof(AudioSource)));
        keeper.DontDestroyMus.GetComponent<AudioSource>().Play();
        keeper.DontDestroySou = Engine.Prefab(new GameObject("DontDestroySound", typeof(AudioSource)));
        keeper.Main = Engine.Prefab(new GameObject("SaveandLoadobj", typeof(SaveandLoadinfo)));
        Holder<Back>();

        // Each handler is a method group read from the script that Press<T> has just added, so
        // s.OnClick is bound to this button's own GoToMaps.
        Press<GoToMaps>("Play", s => sounding(s.OnClick));
        Press<GoToShop>("Shop", s => sounding(s.OnTap));
        Music music = Press<Music>("Music", s => sounding(s.PlayMusic));
        music.Musik = music.gameObject;
        music.PlayMusicNow = true;
        // The chained assignment shows MusicOn on the button and stores that same Sprite as On, so
        // the button starts in its on state next to PlayMusicNow = true. Sound below is built the
        // same way.
        music.On = music.GetComponent<Image>().sprite = Art<Sprite>("MusicOn");
        music.Off = Art<Sprite>("MusicOff");
        Sound sound = Press<Sound>("Sound", s => sounding(s.PlaySound));
        sound.Sount = sound.gameObject;
        sound.PlaySoundNow = true;
        sound.On = sound.GetComponent<Image>().sprite = Art<Sprite>("SoundOn");
        sound.Off = Art<Sprite>("SoundOff");
        Press<ActivatePanelSettings>("Settings", s => sounding(s.OnClick)).PanelSettings = Panel("PanelSettings");
        // money gets the same Text that Currentcolorandmoney holds as Score, so both scripts refer
        // to one label.
        Press<ShowAdInMenu>("Ad", s => sounding(s.OnClick)).money = score;
    }

    static void Maps()
    {
        StartScript start = Holder<StartScript>();
        start.Score = Label("Score", "").gameObject;
        start.Statistics = Label("Statistics", "").gameObject;

        RightandLeftMethods methods = Holder<RightandLeftMethods>();
        methods.title = Label("Title", "Story").gameObject;
        // Map_1 to Map_3 take their sprite names from Variables.mapnames[0] to [2], so that array
        // needs at least three entries or this loop throws. code and mass_lenth below match the
        // same count of three.
        methods.ObjectsForDrags = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            methods.ObjectsForDrags[i] = Ui("Map_" + (i + 1));
            methods.ObjectsForDrags[i].AddComponent<Image>().sprite = Art<Sprite>(Variables.mapnames[i]);
            methods.ObjectsForDrags[i].AddComponent<Animator>();
        }
        methods.code = new[] { 1, 2, 3 };
        methods.mass_lenth = 3;

        BuyMap buyMap = Holder<BuyMap>();
        // Each arrow gets its own RightandLeftClick, bound to OnClickLeft or OnClickRight. buyMap
        // keeps their GameObjects, which the Block handler below uses to reach their Button
        // components.
        buyMap.LeftButton = Press<RightandLeftClick>("Left", s => s.OnClickLeft).gameObject;
        buyMap.RightButton = Press<RightandLeftClick>("Right", s => s.OnClickRight).gameObject;
        // The drag panel has Drags but no Image, and it starts active, unlike the panels made with
        // Panel.
        buyMap.PanelForClicksandDrags = Ui("PanelForClicksandDrags");
        buyMap.PanelForClicksandDrags.AddComponent<Drags>();
        Press<Enterbuttonscript>("Enter", s => s.OnClick);
        buyMap.Buydialog = Panel("Buydialog");
        // Ok and No are children of Buydialog, which starts inactive, so neither button is active
        // in the hierarchy until the dialog is.
        Press("Ok", buyMap.OnClickOk, buyMap.Buydialog);
        Press("No", buyMap.OnClickNo, buyMap.Buydialog);
        buyMap.NotEnough = Panel("NotEnough");
        buyMap.ReturnButton = Press<GoToMenu>("ReturnButton", s => s.OnTap).gameObject;
        Holder<QuitScript>();

        // Only maps 1 and 3 get a Block button, an empty price label and a coin. A Block click
        // shows Buydialog and hides the drag panel and return button. The two arrows stay visible,
        // but their Button is disabled.
        foreach (int map in new[] { 1, 3 })
        {
            Press("Block_" + map, () =>
            {
                buyMap.Buydialog.SetActive(true);
                buyMap.PanelForClicksandDrags.SetActive(false);
                buyMap.ReturnButton.SetActive(false);
                buyMap.LeftButton.GetComponent<Button>().enabled = false;
                buyMap.RightButton.GetComponent<Button>().enabled = false;
            });
            Label("Text_Block_" + map, "");
            Ui("Money_Block_" + map).AddComponent<Image>().sprite = Art<Sprite>("Coin");
        }
    }

    static void Shop()
    {
        // Everything in the shop hangs under this plain, non-UI Element object. It is also the
        // object that BuyItem, LoadPricesandcurrentskin and ShowAdInShop get as ob.
        GameObject holder = new GameObject("Element");
        Element element = holder.AddComponent<Element>();
        element.BuyPanel = Panel("BuyPanel", holder);
        element.NoMoneyPanel = Panel("NoMoneyPanel", holder);
        element.money = Label("Money", "", holder);
        // The three arrays and the loop share the count of eight, so index i ties together toggle
        // i, Button_i, Price_i and the sprite Ball(i + 1). For example, Item_0 shows Ball1.
        element.toggles = new Toggle[8];
        element.buttons = new GameObject[8];
        element.texts = new Text[8];
        for (int i = 0; i < 8; i++)
        {
            GameObject item = Ui("Item_" + i, holder);
            item.AddComponent<Image>().sprite = Art<Sprite>("Ball" + (i + 1));
            Toggle toggle = element.toggles[i] = item.AddComponent<Toggle>();
            SelectSkin select = item.AddComponent<SelectSkin>();
            // The items are one toggle group: the one turned on turns the others off.
            toggle.onValueChanged = () =>
            {
                // The loop acts only when this toggle is on, and select.OnClick runs after it
                // whatever the new state is.
                foreach (Toggle other in element.toggles) if (toggle.isOn && other != toggle) other.isOn = false;
                select.OnClick();
            };
            // Button_i is a child of holder, not of Item_i, and carries its own BuyItem.
            BuyItem buy = Press<BuyItem>("Button_" + i, s => s.Set_NumberOfSelectItem, holder);
            buy.ob = holder;
            element.buttons[i] = buy.gameObject;
            element.texts[i] = Label("Price_" + i, "", holder);
        }
        Holder<LoadPricesandcurrentskin>().ob = holder;
        // This Yes button has a further BuyItem inside BuyPanel: OnTap runs first, and then the
        // panel is hidden.
        Press<BuyItem>("Yes", s => () => { s.OnTap(); element.BuyPanel.SetActive(false); }, element.BuyPanel).ob = holder;
        Press("No", () => element.BuyPanel.SetActive(false), element.BuyPanel);
        Press("Ok", () => element.NoMoneyPanel.SetActive(false), element.NoMoneyPanel);
        Press<ShowAdInShop>("Ad", s => s.OnClick).ob = holder;
        Press<GoToMenu>("Back", s => s.OnTap);
    }

    static void Play()
    {
        GameObject mainCamera = new GameObject("Main Camera", typeof(Camera));
        mainCamera.tag = "MainCamera";
        mainCamera.transform.position = new Vector3(0, 0, -10);
        GameObject sphere = new GameObject("Sphere", typeof(Collider2D), typeof(Renderer));
        // Engine's overlap test compares only x and y, so the sphere's z of -1 does not keep it
        // from touching colliders at another depth.
        sphere.transform.position = new Vector3(0, -2.5f, -1);
        sphere.transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);
        // Engine measures overlap by the collider's size and ignores localScale, so the size is
        // set to the same 0.75 as the scale.
        sphere.GetComponent<Collider2D>().size = new Vector2(0.75f, 0.75f);
        sphere.AddComponent<Ballcolorscript>().materialArray = Balls<Texture>();
        GameObject finish = new GameObject("FinishLine", typeof(Collider2D));
        // The finish line sits at y 20, above the highest Course row (y 15), and is 6 wide. The
        // sphere starts at y -2.5, which is 22.5 below it.
        finish.transform.position = new Vector3(0, 20, 0);
        finish.GetComponent<Collider2D>().size = new Vector2(6, 0.5f);
        Move move = Holder<Move>();
        move._mainCamera = mainCamera.transform;
        move._sphere = sphere.transform;
        move._finish = finish.transform;

        // All seven panels start inactive at the root, and the scripts below reach them through
        // their fields.
        GameObject manual = Panel("Manual"), ready = Panel("Ready"), levelPanel = Panel("Level"), win = Panel("Win");
        GameObject lose = Panel("Lose"), pause = Panel("Pause"), settings = Panel("Settings");
        GameObject touchControl = Ui("TouchControl", null, false);
        touchControl.AddComponent<Image>();
        touchControl.AddComponent<TurnRightLeft>()._sphere = sphere.transform;
        // Score is a child of the coin, which starts inactive, so the label is inactive in the
        // hierarchy as well.
        GameObject scorePlusCoin = Ui("ScorePlusCoin", null, false);
        scorePlusCoin.AddComponent<Image>().sprite = Art<Sprite>("Coin");
        Text score = Label("Score", "", scorePlusCoin);
        score.gameObject.AddComponent<MoneyUpdateForAnim>();
        // Label always makes an active object, so Progress and LevelNumber are set inactive by
        // hand.
        GameObject progress = Label("Progress", "").gameObject;
        progress.SetActive(false);
        Progress percent = progress.AddComponent<Progress>();
        percent._sphere = sphere.transform;
        percent._finishLine = finish.transform;
        GameObject levelNumber = Label("LevelNumber", "").gameObject;
        levelNumber.SetActive(false);
        ShowLevelNumber showLevel = levelNumber.AddComponent<ShowLevelNumber>();
        showLevel.progress = progress;
        showLevel._sphere = sphere.transform;

        // ButtonPause's ShowPause holds the pause button itself as buttonPause, along with the
        // pause panel.
        GameObject buttonReturn = Press<ReturnScript>("ButtonReturn", s => s.BackToMenu).gameObject;
        buttonReturn.SetActive(false);
        ShowPause showPause = Press<ShowPause>("ButtonPause", s => s.Show);
        GameObject buttonPause = showPause.gameObject;
        buttonPause.SetActive(false);
        showPause.panelPause = pause;
        showPause.buttonPause = buttonPause;
        showPause.scorePlusCoin = scorePlusCoin;
        showPause.touchControl = touchControl;
        showPause.levelNumber = levelNumber;
        // The arrow objects start inactive and carry no Button. Their TurnLeft and TurnRight
        // scripts get the sphere transform directly.
        GameObject buttonL = Ui("ButtonL", null, false), buttonR = Ui("ButtonR", null, false);
        buttonL.AddComponent<Image>().sprite = Art<Sprite>("Left");
        buttonR.AddComponent<Image>().sprite = Art<Sprite>("Right");
        buttonL.AddComponent<TurnLeft>()._sphere = sphere.transform;
        buttonR.AddComponent<TurnRight>()._sphere = sphere.transform;

        // SphereCollided sits on the sphere itself, because Engine's trigger pass sends
        // OnTriggerEnter2D to the objects whose colliders touch.
        SphereCollided collided = sphere.AddComponent<SphereCollided>();
        collided.mainCamera = mainCamera;
        collided.panelLevel = levelPanel;
        collided.panelWin = win;
        collided.panelLose = lose;
        collided.buttonPause = buttonPause;
        collided.scorePlusCoin = scorePlusCoin;
        collided.touchControl = touchControl;

        ChangeLevel change = Holder<ChangeLevel>();
        change.sphere = sphere;
        change.mainCamera = mainCamera.transform;
        change.panelLevel = levelPanel;
        change.panelLose = lose;
        change.panelReady = ready;
        change.panelPause = pause;
        change.scorePlusCoin = scorePlusCoin;
        // One inactive level object is built per Course entry, with index i built from Course[i],
        // so the twelve entries give twelve levels.
        change.levels = new GameObject[Course.Length];
        for (int i = 0; i < Course.Length; i++) change.levels[i] = Level(i, sphere.transform);
        // There are two buttons named Next, one under the level panel and one under the win panel.
        // The second also hides the win panel after NextLevel. GameObject.Find("Next") returns
        // whichever of them is active and first in Engine.objects.
        Press("Next", change.NextLevel, levelPanel);
        Press("Next", () => { change.NextLevel(); win.SetActive(false); }, win);
        Press("Again", change.PlayAgain, lose);

        FirstPlay firstPlay = Holder<FirstPlay>();
        firstPlay.panelReady = ready;
        firstPlay.buttonReturn = buttonReturn;
        firstPlay.panelManual = manual;
        firstPlay.levelNumber = levelNumber;
        Press("Ok", firstPlay.LoadAfterManual, manual);
        Ready go = Press<Ready>("Go", s => s.IsReady, ready);
        go.panelReady = ready;
        go.buttonPause = buttonPause;
        go.scorePlusCoin = scorePlusCoin;
        go.touchControl = touchControl;
        go.levelNumber = levelNumber;
        go.score = score;

        BackToGame back = Press<BackToGame>("Resume", s => s.Back, pause);
        back.panelPause = pause;
        back.buttonPause = buttonPause;
        back.touchControl = touchControl;
        back.scorePlusCoin = scorePlusCoin;
        ChangeControlSettings controls = Holder<ChangeControlSettings>();
        Press("Settings", controls.ShowPanel, pause);
        // Menu uses a new QuitScript holder made for this scene.
        Press("Menu", Holder<QuitScript>().OnClick, pause);
        controls.settingsPanel = settings;
        controls.pausePanel = pause;
        controls.button = Press("Control", controls.Change, settings);
        controls.buttonR = buttonR;
        controls.buttonL = buttonL;
        controls.touchControl = touchControl;
        // The Control button starts out showing Swipe, and that same Sprite is kept as swipe.
        controls.swipe = controls.button.GetComponent<Image>().sprite = Art<Sprite>("Swipe");
        controls.buttons = Art<Sprite>("Keys");
        Press("Accept", controls.Accept, settings);
    }

    // A level object with its obstacle prefabs and, for each, a Point where it is made.
    static GameObject Level(int index, Transform sphere)
    {
        // The level starts inactive and its Points are its children, so
        // FindGameObjectsWithTag("Point") returns them only while this level is active.
        GameObject levelObject = new GameObject("Level_" + (index + 1));
        levelObject.SetActive(false);
        // Splitting on the string "; " turns "Hole 0 5; Mill -0.5 10" into "Hole 0 5" and "Mill
        // -0.5 10".
        string[] obstacles = Course[index].Split("; ");
        Level level = levelObject.AddComponent<Level>();
        level.objects = new GameObject[obstacles.Length];
        for (int i = 0; i < obstacles.Length; i++)
        {
            string[] words = obstacles[i].Split(' ');
            // Invariant culture reads "-0.5" with its dot in any locale. For example,
            // "Wall1_GreenToRed 0 7 5" gives 0, 7, 5: the Point goes to local (0, 7) and the width
            // is 5. With no third number the width is 2. An entry with fewer than two numbers
            // throws at numbers[1].
            float[] numbers = Array.ConvertAll(words[1..], word => float.Parse(word, CultureInfo.InvariantCulture));
            GameObject point = new GameObject("Point");
            point.tag = "Point";
            point.transform.SetParent(levelObject.transform);
            point.transform.localPosition = new Vector3(numbers[0], numbers[1], 0);
            // objects[i] pairs by index with the i-th Point made above. The obstacle itself leaves
            // the scene as a prefab at position zero.
            level.objects[i] = Engine.Prefab(Obstacle(words[0], numbers.Length > 2 ? numbers[2] : 2, sphere));
        }
        return levelObject;
    }

    static GameObject Obstacle(string kind, float width, Transform sphere)
    {
        // The default box of 1 by 0.5 is kept by both guns, by SpeedUp and by any name not listed,
        // which also lands in the tag branch.
        GameObject obstacle = new GameObject(kind, typeof(SpriteRenderer), typeof(DestroyObject));
        Vector2 size = new Vector2(1, 0.5f);
        if (kind == "Mill")
        {
            obstacle.AddComponent<Mill>();
            size = new Vector2(1.5f, 1.5f);
        }
        else if (kind == "GunLeft")
        {
            GunLeft gun = obstacle.AddComponent<GunLeft>();
            gun.speed = 2;
            gun.rightEdge = -0.5f;
        }
        else if (kind == "GunRight")
        {
            GunRight gun = obstacle.AddComponent<GunRight>();
            gun.speed = 2;
            gun.leftEdge = -2;
        }
        else if (kind == "Rocket")
        {
            Rocket rocket = obstacle.AddComponent<Rocket>();
            rocket.delta = 4;
            rocket.speed = 6;
            size = new Vector2(0.6f, 1);
        }
        else if (kind == "Wall1_GreenToRed")
        {
            // width is read only here. It is 2 unless the Course entry gives a third number, which
            // is 5 in level 8. The wall starts green, and its red is stored separately.
            Wall1_GreenToRed wall = obstacle.AddComponent<Wall1_GreenToRed>();
            wall.delta = 3;
            wall.red = new Color(1, 0, 0, 1);
            obstacle.GetComponent<SpriteRenderer>().color = new Color(0, 1, 0, 1);
            size = new Vector2(width, 0.5f);
        }
        else if (kind == "Wall2")
        {
            Wall2 wall = obstacle.AddComponent<Wall2>();
            wall.leftPoint = -1;
            wall.rightPoint = 0;
            wall.speed = 1.5f;
            size = new Vector2(1.5f, 0.5f);
        }
        else if (kind == "Wall3")
        {
            Wall3 wall = obstacle.AddComponent<Wall3>();
            wall.Points = new[] { new Vector3(1, 0, 0), new Vector3(0, 0, 0) };
            wall.speed = 1;
            size = new Vector2(1.5f, 0.5f);
        }
        else if (kind == "RedSquare")
        {
            // RedSquare returns before the collider step, so it has no Collider2D for Engine's
            // trigger pass.
            obstacle.AddComponent<RedSquare>()._sphere = sphere;
            obstacle.GetComponent<SpriteRenderer>().color = new Color(1, 0, 0, 1);
            return obstacle;
        }
        else if (kind == "Spike")
        {
            // The spike moves within its base, so that it rises to 0 and sinks to -0.8 of its own height.
            GameObject spike = new GameObject("Spike", typeof(SpriteRenderer), typeof(EdgeCollider2D));
            // The Spikes object gets no Collider2D of its own; only the child carries one, sized
            // 1.2 by 0.4. The rename makes Instantiate name its copies "Spikes(Clone)".
            spike.transform.SetParent(obstacle.transform);
            spike.GetComponent<EdgeCollider2D>().size = new Vector2(1.2f, 0.4f);
            Spike rising = spike.AddComponent<Spike>();
            rising.speed = 2;
            rising.delay = 1;
            obstacle.name = "Spikes";
            return obstacle;
        }
        else
        {
            // A trigger pad, known by its tag: Hole, HoleNarrow, Abyss, SpeedUp or Springboard.
            obstacle.tag = kind;
            if (kind == "Hole") size = new Vector2(1, 1);
            else if (kind == "HoleNarrow") size = new Vector2(0.6f, 1);
            else if (kind == "Abyss") size = new Vector2(2.5f, 1);
            else if (kind == "Springboard") size = new Vector2(5, 0.5f);
        }
        // The object gets one Collider2D of the size chosen above, which is the box Engine tests
        // for overlap.
        obstacle.AddComponent<Collider2D>().size = size;
        return obstacle;
    }

    static GameObject Ui(string name, GameObject parent = null, bool active = true)
    {
        GameObject ui = new GameObject(name, typeof(RectTransform));
        // The parent is set before the active flag, and activeInHierarchy follows the whole parent
        // chain. So a child of an inactive panel stays inactive in the hierarchy even with active
        // true.
        if (parent != null) ui.transform.SetParent(parent.transform);
        ui.SetActive(active);
        return ui;
    }

    static Text Label(string name, string text, GameObject parent = null)
    {
        Text label = Ui(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static GameObject Panel(string name, GameObject parent = null)
    {
        GameObject panel = Ui(name, parent, false);
        panel.AddComponent<Image>();
        return panel;
    }

    static Button Press(string name, Action onClick, GameObject parent = null)
    {
        GameObject ui = Ui(name, parent);
        ui.AddComponent<Image>();
        Button button = ui.AddComponent<Button>();
        // onClick is replaced rather than added to. A null here is filled in afterwards by
        // Press<T>.
        button.onClick = onClick;
        return button;
    }

    // A button with its script on it, bound to one of the script's handlers.
    static T Press<T>(string name, Func<T, Action> handler, GameObject parent = null) where T : Component
    {
        // The button must exist before the script is added, and the script before handler runs,
        // since handler(script) reads the method from that very instance.
        Button button = Press(name, null, parent);
        T script = button.gameObject.AddComponent<T>();
        button.onClick = handler(script);
        return script;
    }

    static T Holder<T>() where T : Component
    {
        // Each call makes a new active root object named after the type, so two calls for one type
        // give two separate scripts.
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    static T Art<T>(string name) where T : UnityEngine.Object, new()
    {
        // Each call makes a new object that carries only the name, so two calls with one name give
        // two distinct objects.
        return new T { name = name };
    }

    static T[] Balls<T>() where T : UnityEngine.Object, new()
    {
        T[] balls = new T[8];
        for (int i = 0; i < balls.Length; i++) balls[i] = Art<T>("Ball" + (i + 1));
        return balls;
    }
}
