using DD;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The six scenes the game loads, built in code with the objects, names, paths, tags and serialized
/// fields its scripts look up. Canvases sit at the world origin with scale 0.01, so canvas units are
/// screen pixels from the screen centre (720 x 1280).
/// </summary>
static class Scenes
{
    /// <summary>Canvas y of the top border, the bottom border and the launch point.</summary>
    const float AboveBorderY = 520, FollowingBorderY = -470, StartY = -560;

    public static void Register()
    {
        SceneManager.AddScene("Main", MainMenu);
        SceneManager.AddScene("ReStartLevel", ReStartLevel);
        SceneManager.AddScene("Game", Game);
        SceneManager.AddScene("Paused", Paused);
        SceneManager.AddScene("Failed", Failed);
        SceneManager.AddScene("Skin", Skin);
    }

    /// <summary>The camera and the event system, which live across scene loads.</summary>
    public static void Persistent()
    {
        GameObject camera = new GameObject("Main Camera", typeof(Camera));
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -10);
        Object.DontDestroyOnLoad(camera);
        Object.DontDestroyOnLoad(new GameObject("EventSystem", typeof(EventSystem)));
    }

    static ButtonController Controller(Transform canvas) =>
        Make.Obj("ButtonController", canvas, 0, 0, typeof(ButtonController)).GetComponent<ButtonController>();

    static void MainMenu()
    {
        Transform canvas = Make.Canvas("MainSceneCanvas").transform;
        ButtonController bc = Controller(canvas);
        Make.Rect("MainSceneBackground", canvas, 0, 0, 720, 1280, typeof(Image));
        Make.Button("MainSceneStartButton", canvas, 0, 0, bc.OnMainSceneStartButtonClick);
        Make.Button("MainSceneShareButton", canvas, -200, -400, bc.OnShareButtonClick);
        Make.Button("MainSceneAppStoreButton", canvas, 0, -400, bc.OnAppStoreButtonClick);
        Make.Button("MainSceneCommentsButton", canvas, 200, -400, bc.OnCommentsButtonClick);
        Make.Button("MainSceneCleanADButton", canvas, 0, -500, bc.OnCleanADButtonClick);
    }

    static void ReStartLevel()
    {
        Transform canvas = Make.Canvas("ReStartLevelSceneCanvas").transform;
        ButtonController bc = Controller(canvas);
        Make.Rect("ReStartLevelScenePanel", canvas, 0, 0, 600, 400, typeof(Image));
        Make.Button("ReStartLevelSceneYesButton", canvas, -120, -100, bc.OnReStartLevelSceneYesButtonClick);
        Make.Button("ReStartLevelSceneNoButton", canvas, 120, -100, bc.OnReStartLevelSceneNoButtonClick);
    }

    static void Game()
    {
        Transform canvas = Make.Canvas("GameScenCanvas").transform;
        ButtonController bc = Controller(canvas);

        // The play area: GameAI sizes and places it between the borders; pressing on it aims.
        GameObject playArea = Make.Rect("GameSceneParent", canvas, 0, 0, 720, 980, typeof(Image));
        GameObject board = Make.Rect("Parent", playArea.transform, 0, -400, 720, 12098, typeof(Parent));
        GameObject ceiling = Make.Obj("Ceiling", board.transform, 0, 6, typeof(BoxCollider2D));
        ceiling.tag = "Ceiling";
        ceiling.GetComponent<BoxCollider2D>().size = new Vector2(720, 40);
        GameObject[] warnings = new GameObject[2];
        for (int i = 0; i < warnings.Length; i++)
            warnings[i] = Make.Rect("GameSceneWarning" + i, canvas, i == 0 ? -350 : 350, 0, 20, 980, typeof(Image), typeof(Animator));
        board.GetComponent<Parent>().Set("mGameObjects", warnings).Set("mFollowingSprites", Make.Sprites("warning", warnings.Length));

        foreach (string side in new[] { "Left", "Right" })
        {
            GameObject wall = Make.Obj(side, canvas, side == "Left" ? -380 : 380, 0, typeof(BoxCollider2D));
            wall.tag = "Wall";
            wall.GetComponent<BoxCollider2D>().size = new Vector2(40, 20000);
        }

        GameObject above = Make.Rect("GameSceneAboveBorder", canvas, 0, AboveBorderY, 720, 10, typeof(Image), typeof(BoxCollider2D), typeof(DDPositionAt));
        above.GetComponent<BoxCollider2D>().size = new Vector2(720, 10);
        above.GetComponent<BoxCollider2D>().isTrigger = true;
        GameObject following = Make.Rect("GameScenefollowingBorder", canvas, 0, FollowingBorderY, 720, 20, typeof(Image), typeof(BoxCollider2D), typeof(DDPositionAt), typeof(FollowingBorder));
        following.GetComponent<BoxCollider2D>().size = new Vector2(720, 20);

        GameObject[] landing = new GameObject[10];
        for (int i = 0; i < landing.Length; i++)
        {
            landing[i] = Make.Obj("GameSceneLandingArea" + i, canvas, -340, -400 + 100 * i, typeof(BoxCollider2D), typeof(LandingArea));
            landing[i].GetComponent<BoxCollider2D>().size = new Vector2(10, 10);
            landing[i].GetComponent<BoxCollider2D>().isTrigger = true;
        }

        Text[] numbers = { Make.Label("GameSceneLevelText", canvas, -100, 600), Make.Label("GameSceneNextLevelText", canvas, 100, 600), Make.Label("GameSceneCoinText", canvas, 250, 600) };
        Slider levelSlider = Make.Slider("GameSceneLevelSlider", canvas, 0, 560);
        GameObject energyBar = Make.Rect("GameSceneEnergyBar", canvas, -250, 560, 200, 30, typeof(Image), typeof(Animator));
        Slider energySlider = Make.Slider("GameSceneEnergySlider", energyBar.transform, 0, 0);
        Make.Obj("GameSceneEnergyBallEffect", canvas, -250, 590, typeof(DDPosition));

        GameObject tip = Make.Obj("GameSceneTipeParent", canvas, 0, 1000);
        Make.Label("GameSceneTipeNumber", tip.transform, 0, 40);
        Make.Rect("GameSceneTipe", tip.transform, 0, 0, 400, 100, typeof(Image));
        GameObject successTip = Make.Obj("GameSceneSuccessTipeParent ", canvas, 0, 1000);
        Make.Label("GameSceneTipeNumber", successTip.transform, 0, 40);
        Make.Rect("GameSceneTipe", successTip.transform, 0, 0, 400, 100, typeof(Image));
        GameObject successPanel = Make.Rect("GameSceneSuccessPanel", canvas, 0, 100, 500, 300, typeof(Image), typeof(Animator));
        successPanel.SetActive(false);
        Text successText = Make.Label("GameSceneSuccessText", canvas, 0, 0);
        GameObject[] praise = { Make.Rect("GameScenePraise", canvas, 0, 200, 300, 100, typeof(Image), typeof(Animator)), Make.Rect("GameScenePraiseShadow", canvas, 0, 200, 300, 100, typeof(Image)) };
        praise[0].SetActive(false);

        GameObject start = Make.Obj("GameSceneStartPosition", canvas, 0, StartY, typeof(DirectionsShow), typeof(DDPosition));
        Sprite[] pointSprites = Make.Sprites("point", 79);
        GameObject[] bounce = new GameObject[6];
        for (int i = 0; i < bounce.Length; i++) bounce[i] = Dot("GameSceneBouncePoint" + i, canvas, pointSprites);
        GameObject newPoint = Dot("GameSceneNewPoint", canvas, pointSprites);
        newPoint.GetComponent<PointMoveToNextPosition>().Set("mPoint", bounce);
        GameObject[] points = new GameObject[200];
        for (int i = 0; i < points.Length; i++) points[i] = Dot("GameScenePoint" + i, canvas, pointSprites);
        start.GetComponent<DirectionsShow>().Set("mPoints", points).Set("mNewPoint", newPoint);

        GameObject regenerate = Make.Button("GameSceneRegenerateLaunchBallButton", canvas, 200, StartY, bc.OnRegenerateLaunchBallButtonClick);
        Make.Button("GameScenePauseButton", canvas, -300, 600, bc.OnGameScenePauseButtonClick);
        GameObject[] testButtons =
        {
            Make.Button("GameSceneTestButton1", canvas, 300, 450, bc.TestButton1),
            Make.Button("GameSceneTestButton2", canvas, 300, 350, bc.TestButton2),
            Make.Button("GameSceneTestButton3", canvas, 300, 250, bc.TestButton3),
            Make.Button("GameSceneTestButton4", canvas, 300, 150, bc.TestButton4),
            Make.Button("GameSceneTextNextButton", canvas, 300, 50, bc.TextNextButton),
        };

        GameObject ai = Make.Obj("GameAI", canvas, 0, 0, typeof(DDTouchSingle), typeof(SpecialTypeShape), typeof(GameAI));
        ai.GetComponent<GameAI>()
            .Set("mNumber", numbers)
            .Set("mLevelSlider", levelSlider)
            .Set("mEnergyBallSlider", energySlider)
            .Set("mGameSceneParent", tip)
            .Set("mStartPosition", start)
            .Set("mBallPrefabs", Prefabs.Balls)
            .Set("mGameBallParent", board)
            .Set("mAboveBorder", above)
            .Set("mFollowingBorder", following)
            .Set("mEnergyBallSprite", new Sprite("energy"))
            .Set("mGameSceneSuccessTipe", successTip)
            .Set("mFollowingSprites", Make.Sprites("border", 2))
            .Set("mTipe", praise)
            .Set("mTipeSprites", Make.Sprites("praise", 3))
            .Set("mTipeObjects", new GameObject[0])
            .Set("mGameSceneSuccessText", successText)
            .Set("TestButton", testButtons)
            .Set("mSuccessPanel", successPanel)
            .Set("mLandingArea", landing)
            .Set("mRegenerateLaunchBallButton", regenerate);
    }

    /// <summary>An aim dot: hidden until aiming; it picks its sprite when shown.</summary>
    static GameObject Dot(string name, Transform canvas, Sprite[] sprites)
    {
        GameObject dot = Make.Rect(name, canvas, 0, 0, 12, 12, typeof(Image), typeof(PointMoveToNextPosition));
        dot.GetComponent<PointMoveToNextPosition>().Set("mPointSprites", sprites).Set("mPoint", new GameObject[0]);
        dot.SetActive(false);
        return dot;
    }

    static void Paused()
    {
        Transform canvas = Make.Canvas("PausedSceneCanvas").transform;
        ButtonController bc = Controller(canvas);
        Make.Rect("PausedScenePanel", canvas, 0, 0, 600, 800, typeof(Image));
        Make.Button("PausedSceneCloseButton", canvas, 250, 350, bc.OnPausedSceneCloseButtonClick);
        Make.Button("PausedSceneContinueButton", canvas, 0, 100, bc.OnPausedSceneContinueButtonClick);
        Make.Button("PausedSceneSkinButton", canvas, -150, -150, bc.OnSkinButtonClick);
        GameObject audio = Make.Button("PausedSceneAudioButton", canvas, 150, -150, bc.OnAudioButtonClick);
        Make.Obj("PausedAI", canvas, 0, 0, typeof(PausedAI)).GetComponent<PausedAI>()
            .Set("mAudioSprites", Make.Sprites("audio", 2))
            .Set("mAudioButton", audio);
    }

    static void Failed()
    {
        Transform canvas = Make.Canvas("FailedSceneCanvas").transform;
        ButtonController bc = Controller(canvas);
        Make.Rect("FailedScenePanel", canvas, 0, 0, 600, 900, typeof(Image));
        GameObject[] buttons = new GameObject[10];
        buttons[0] = Make.Button("FailedSceneCloseButton", canvas, 250, 400, bc.OnFailedSceneCloseButtonClick);
        buttons[1] = Make.Button("FailedSceneContinueButton", canvas, 0, 100, bc.OnFailedSceneContinueButtonClick);
        buttons[2] = Make.Button("FailedSceneNextButton", canvas, 0, 0, bc.OnFailedSceneNextButtonClick);
        buttons[3] = Make.Button("FailedSceneRePlayButton", canvas, 0, -100, bc.OnFailedSceneRePlayButtonClick);
        for (int i = 1; i <= 3; i++) Make.Obj("Animation", buttons[i].transform, 0, 0, typeof(Animator)).GetComponent<Animator>().enabled = false;
        (string name, System.Action click)[] row =
        {
            ("FailedSceneShareButton", bc.OnShareButtonClick), ("FailedSceneAppStoreButton", bc.OnAppStoreButtonClick),
            ("FailedSceneCommentsButton", bc.OnCommentsButtonClick), ("FailedSceneCleanADButton", bc.OnCleanADButtonClick),
            ("FailedSceneSkinButton", bc.OnSkinButtonClick), ("FailedSceneAudioButton", bc.OnAudioButtonClick),
        };
        for (int i = 0; i < row.Length; i++)
        {
            // Each of these sits in a holder of the same name that slides in from the right.
            GameObject holder = Make.Obj(row[i].name, canvas, 1000, -250 - 60 * i);
            buttons[4 + i] = Make.Button(row[i].name, holder.transform, (i - 2.5f) * 100, 0, row[i].click);
        }
        foreach (GameObject b in buttons) b.GetComponent<Button>().enabled = false;
        GameObject skinHave = Make.Rect("FailedSceneSkinHave", buttons[8].transform, 40, 40, 20, 20, typeof(Image));
        Text[] texts = { Make.Label("FailedSceneLevelText", canvas, -100, 300), Make.Label("FailedSceneNextLevelText", canvas, 100, 300), Make.Label("FailedSceneCoinText", canvas, 0, 250) };
        Make.Obj("FailedAI", canvas, 0, 0, typeof(FailedAI)).GetComponent<FailedAI>()
            .Set("mAudioSprites", Make.Sprites("audio", 2))
            .Set("mButtonGameObjects", buttons)
            .Set("mNumberTexts", texts)
            .Set("mLevelScroball", Make.Slider("FailedSceneLevelSlider", canvas, 0, 200))
            .Set("mSkinHave", skinHave);
    }

    static void Skin()
    {
        Transform canvas = Make.Canvas("SkinSceneCanvas").transform;
        ButtonController bc = Controller(canvas);
        Make.Rect("SkinScenePanel", canvas, 0, 0, 700, 1100, typeof(Image));
        Text[] prices = new Text[9];
        GameObject[] selected = new GameObject[9];
        for (int i = 0; i < 9; i++)
        {
            GameObject button = Make.Button("SkinSceneSkinButton" + i, canvas, -200 + 200 * (i % 3), 300 - 200 * (i / 3), bc.OnSkinSceneSkinButtonClick);
            prices[i] = Make.Label("Price", button.transform, 0, -50);
            selected[i] = Make.Rect("Selected", button.transform, 0, 0, 130, 90, typeof(Image));
            selected[i].SetActive(false);
        }
        Make.Button("SkinSceneBackButton", canvas, -250, 500, bc.OnSkinSceneBackButtonClick);
        Make.Obj("SkinAI", canvas, 0, 0, typeof(SkinAI)).GetComponent<SkinAI>()
            .Set("mPriceTexts", prices)
            .Set("mSelectedGameObjects", selected)
            .Set("mCoinText", Make.Label("SkinSceneCoinText", canvas, 200, 500));
    }
}
