using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The prefabs the scripts instantiate or load, built in code and kept outside every scene: the
/// fifteen balls of GameAI.mBallPrefabs and the effects, pop-up and sounds loaded by Resources path.
/// </summary>
static class Prefabs
{
    /// <summary>Launch speed in world units per second: 24 canvas units per physics step, under a ball's radius.</summary>
    const float BallSpeed = 12f;
    /// <summary>A ball's collider radius in canvas units; grid cells are 62 apart.</summary>
    const float BallRadius = 30f;

    public static GameObject[] Balls { get; private set; }

    static readonly string[] Colours =
        { "Rainbow_Red", "Rainbow_Blue", "Rainbow_Green", "Orange", "Red", "Yellow", "Cyan", "Gray", "Blue", "Green", "Purple" };

    static readonly string[] Sounds =
    {
        "点击按钮的声音", "购买皮肤成功的声音", "发射小球的声音", "小球碰撞到小球的声音", "火球碰撞到小球的声音",
        "钢球碰撞到小球的声音", "道具球炸弹的声音", "小球消失3的声音", "小球消失4的声音", "小球消失5的声音",
        "小球消失6的声音", "小球消失7的声音", "Great的声音", "Nice的声音", "Wonderful的声音", "失败的声音",
        "成功的声音", "警示的声音", "背景的声音",
    };

    public static void Register()
    {
        Balls = new GameObject[15];
        for (int i = 0; i < Colours.Length; i++)
        {
            int index = i;
            Balls[i] = Runtime.Asset(() => ColourBall(Colours[index]));
        }
        Balls[11] = Runtime.Asset(() => PropBall("Bomb", 2, false, false));
        Balls[12] = Runtime.Asset(() => PropBall("FireBall", 4, true, false));
        Balls[13] = Runtime.Asset(() => PropBall("SteelBall", 2, true, true));
        Balls[14] = Runtime.Asset(() =>
        {
            GameObject ball = PropBall("RainbowBall", 2, false, false);
            ball.GetComponent<BallController>().Set("mEffectGameObject", Runtime.Asset(() => Make.Obj("RainbowBallEffect", null, 0, 0, typeof(Renderer))));
            return ball;
        });

        Resource("Prefabs/GameScene/DestoryBallScore", () => Make.Rect("DestoryBallScore", null, 0, 0, 60, 40, typeof(Text), typeof(ScoreShow)));
        for (int i = 0; i < 8; i++)
        {
            string colour = Colours[i];
            Resource("Prefabs/GameScene/Effect" + (i + 1), () => Explosion(colour));
        }
        Resource("Prefabs/Effects/BubbleExplosion", () =>
        {
            GameObject go = Make.Obj("BubbleExplosion", null, 0, 0, typeof(ParticleSystem), typeof(BubbleExplosion));
            go.GetComponent<BubbleExplosion>().Set("mBubbleParticleSystem", go.GetComponent<ParticleSystem>());
            return go;
        });
        Resource("Prefabs/Effects/3D_CriticalHit_01", () => Make.Obj("3D_CriticalHit_01", null, 0, 0, typeof(ParticleSystem)));
        Resource("Prefabs/Effects/FireWallCircle", () => Make.Obj("FireWallCircle", null, 0, 0, typeof(Renderer)));
        Resource("Prefabs/Effects/CoinEffect", () =>
        {
            GameObject coin = Make.Obj("CoinEffect", null, 0, 0, typeof(PropBall));
            GameObject shine = Make.Obj("Shine", coin.transform, 0, 0, typeof(Renderer));
            shine.SetActive(false);
            coin.GetComponent<PropBall>().Set("mEffect", shine);
            return coin;
        });
        Resource("Prefabs/Effects/P-NLTBTW能量图标拖尾", () =>
        {
            GameObject trail = Make.Obj("P-NLTBTW能量图标拖尾", null, 0, 0, typeof(Renderer), typeof(EffectRotate));
            trail.GetComponent<EffectRotate>().mRotateZSpeed = 90;
            return trail;
        });
        Resource("Prefabs/Effects/djqzfsd", () => Make.Obj("djqzfsd", null, 0, 0, typeof(Renderer)));
        foreach (string sound in Sounds)
            Resource("Prefabs/Audio/PlayAudio_" + sound, () => Make.Obj("PlayAudio_" + sound, null, 0, 0, typeof(AudioSource)));
    }

    static void Resource(string path, System.Func<GameObject> build) => Runtime.AddResource(path, Runtime.Asset(build));

    /// <summary>A renderer for the ball, ten skins shown over it, a child trigger, 19 materials.</summary>
    static GameObject ColourBall(string colour)
    {
        GameObject ball = Make.Obj("Ball" + colour, null, 0, 0, typeof(Renderer), typeof(CircleCollider2D), typeof(Ball), typeof(BallController));
        ball.GetComponent<CircleCollider2D>().radius = BallRadius;
        GameObject[] skins = new GameObject[10];
        for (int i = 0; i < skins.Length; i++)
        {
            skins[i] = Make.Obj("Skin" + i, ball.transform, 0, 0, typeof(Renderer));
            skins[i].SetActive(false);
        }
        GameObject trigger = Make.Obj("ChildTrigger", ball.transform, 0, 0, typeof(CircleCollider2D));
        trigger.GetComponent<CircleCollider2D>().radius = BallRadius;
        trigger.GetComponent<CircleCollider2D>().isTrigger = true;
        Ball b = ball.GetComponent<Ball>();
        b.mBallMaterials = Make.Materials(colour + "-", 19);
        b.Set("mSkinGameObjects", skins);
        BallController controller = ball.GetComponent<BallController>();
        controller.mSpeed = BallSpeed;
        controller.Set("mChildTrigger", trigger);
        return ball;
    }

    /// <summary>A power-up ball: its look under the child "GameObject", a trigger collider for its flight in.</summary>
    static GameObject PropBall(string type, int materials, bool fireEffect, bool steel)
    {
        GameObject ball = Make.Obj(type, null, 0, 0, typeof(CircleCollider2D), typeof(Rigidbody2D), typeof(Ball), typeof(BallController));
        ball.GetComponent<CircleCollider2D>().radius = BallRadius;
        ball.GetComponent<CircleCollider2D>().isTrigger = true;
        ball.GetComponent<Rigidbody2D>().gravityScale = 0;
        GameObject look = Make.Obj("GameObject", ball.transform, 0, 0);
        if (type == "FireBall")
        {
            Make.Obj("qiu", look.transform, 0, 0, typeof(Renderer));
            Make.Obj("fireball", look.transform, 0, 0, typeof(Renderer));
        }
        else
        {
            Make.Obj(type + "Look", look.transform, 0, 0, typeof(Renderer));
        }
        ball.GetComponent<Ball>().mBallMaterials = Make.Materials(type + "-", materials);
        ball.GetComponent<Ball>().Set("mSkinGameObjects", new GameObject[0]);
        BallController controller = ball.GetComponent<BallController>();
        controller.mSpeed = BallSpeed;
        if (fireEffect)
        {
            GameObject effect = Make.Obj("FireEffect", ball.transform, 0, 0, typeof(Renderer));
            effect.SetActive(false);
            controller.mFireEffect = effect;
        }
        return ball;
    }

    /// <summary>Nine skin pieces (piece i % 9 shown for skin i) and nine flying fragments.</summary>
    static GameObject Explosion(string colour)
    {
        GameObject effect = Make.Obj("Effect" + colour, null, 0, 0, typeof(Ball));
        GameObject[] parts = new GameObject[18];
        for (int i = 0; i < 9; i++)
            parts[i] = Make.Obj("Skin" + i, effect.transform, 0, 0, typeof(Renderer));
        for (int i = 9; i < 18; i++)
            parts[i] = Make.Obj("Fragment" + (i - 9), effect.transform, 0, 0, typeof(Renderer), typeof(Rigidbody), typeof(ExplosionEffect));
        effect.GetComponent<Ball>().mBallMaterials = Make.Materials(colour + "-", 19);
        effect.GetComponent<Ball>().Set("mSkinGameObjects", parts);
        return effect;
    }
}
