/*
 * Extension helpers that take sprites, sounds and effects from DDPool by resource name, plus two
 * Despawn overloads that hand objects back. Most spawners pass the calling component's scene to
 * DDPool along with a Prefabs path. The menu click sound passes only a name. Each resource is
 * looked up by a fixed string, so renaming or moving a prefab breaks only its matching method, and
 * only at runtime. Background music is started and stopped here without any component.
 */
using UnityEngine; 
using DD;

/// <summary>
/// 游戏池
/// </summary>
public static class GamePool
{

	/// <summary>
	/// Passes a bare name rather than a Prefabs/ path, as the two menu spawners below also do; the
	/// component is used only for its scene.
	/// </summary>
	public static GameObject SpawnXJL小精灵(this Component aComponent) {

		//分配物体
		return DDPool.SpawnGO(aComponent.gameObject.scene, "小精灵");
 	}

	 /// <summary>
	 /// 分配声音
	 /// </summary>
	public static AudioSource SpawnCDDJSY菜单点击声音(this Component aComponent)
	{	 
		// Unlike every other audio spawner here, no scene is passed, so aComponent serves only as
		// the extension receiver.
		return DDPool.SpawnAS("菜单点击声音");
	}

	/// <summary>
	/// Uses a bare-name lookup like the sprite spawner and returns the pooled ParticleSystem.
	/// </summary>
	public static ParticleSystem SpawnCDLZ菜单粒子(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnPS(aComponent.gameObject.scene, "菜单粒子");
	}

	//释放组件
	public static void Despawn(this Component aComponent)
	{
		// Hands DDPool the component's transform, so calling this on any component of an object
		// releases the same thing as calling it on that GameObject.
		DDPool.Despawn(aComponent.transform);
	}

	//释放组件
	public static void Despawn(this GameObject aGameObject)
	{
		// Uses the same transform path as the component overload, so either form can release a
		// spawned object.
		DDPool.Despawn(aGameObject.transform);
	}

	/// <summary>
	/// 播放
	/// </summary>
	public static void PlayBackGroundAudio背景音乐()
	{
		// Both true flags are passed straight to DDPool.PlayMusic along with the music prefab
		// path.
		DDPool.PlayMusic("Prefabs/Audio/PlayAudio_背景的声音", true, true);
	}

	/// <summary>
	/// 停止
	/// </summary>
	public static void StopBackGroundAudio背景音乐()
	{
		// Takes no path, so it does not pick a track; which music stops is decided inside DDPool.
		DDPool.StopMusic();
	}


	/// <summary>
	/// 分配特效 炸弹特效
	/// </summary>
	public static ParticleSystem Spawn炸弹粒子(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnPS(aComponent.gameObject.scene, "Prefabs/Effects/FireWave01");
	} 

	/// <summary>
	/// 分配火球特效
	/// </summary>
	public static ParticleSystem Spawn火球粒子(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnPS(aComponent.gameObject.scene, "Prefabs/Effects/FireWave02");
	}

	/// <summary>
	/// The coin effect loads from Prefabs/Effects like the bomb and fireball waves; objects
	/// returned here are released with the Despawn overloads above.
	/// </summary>
	public static ParticleSystem Spawn金币粒子(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnPS(aComponent.gameObject.scene, "Prefabs/Effects/Coin");
	}

	/// <summary>
	/// 购买皮肤成功的声音
	/// </summary>
	/// <param name="aComponent"></param>
	/// <returns></returns>
	public static AudioSource SpawnPlayAudio_购买皮肤成功的声音(this Component aComponent)
	{
		// Audio spawners from here on share one pattern: the caller's scene plus a
		// Prefabs/Audio/PlayAudio_ path, differing only in the final name.
		return DDPool.SpawnAS(aComponent.gameObject.scene,"Prefabs/Audio/PlayAudio_购买皮肤成功的声音");
	}

	/// <summary>
	/// 发射小球的声音
	/// </summary>
	/// <param name="aComponent"></param>
	/// <returns></returns>
	public static AudioSource SpawnPlayAudio_发射小球的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_发射小球的声音");
	}


	/// <summary>
	/// Ball-on-ball collision sound, fetched by the same scene-plus-path lookup as its neighbours.
	/// </summary>
	public static AudioSource SpawnPlayAudio_小球碰撞到小球的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_小球碰撞到小球的声音");
	}

	/// <summary>
	/// 点击按钮的声音
	/// </summary>
	/// <param name="aComponent"></param>
	/// <returns></returns>
	public static AudioSource SpawnPlayAudio_点击按钮的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_点击按钮的声音");
	}

	/// <summary>
	/// 小球消失的声音 
	/// </summary>
	public static AudioSource SpawnPlayAudio_小球消失3的声音(this Component aComponent)
	{
		// The 小球消失 sounds are separate methods numbered 3 to 7, so a caller that picks one by a
		// count needs its own mapping to these names.
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_小球消失3的声音");
	}

	/// <summary>
	/// 小球消失的声音 
	/// </summary>
	public static AudioSource SpawnPlayAudio_小球消失4的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_小球消失4的声音");
	}

	/// <summary>
	/// 小球消失的声音 
	/// </summary>
	public static AudioSource SpawnPlayAudio_小球消失5的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_小球消失5的声音");
	}

	/// <summary>
	/// 小球消失的声音 
	/// </summary>
	public static AudioSource SpawnPlayAudio_小球消失6的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_小球消失6的声音");
	}

	/// <summary>
	/// 小球消失的声音 
	/// </summary>
	public static AudioSource SpawnPlayAudio_小球消失7的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_小球消失7的声音");
	}


	/// <summary>
	///  Great
	/// </summary>
	public static AudioSource SpawnPlayAudio_Great的声音(this Component aComponent)
	{
		// Great, Nice and Wonderful are separate prefabs, each fetched by its own fixed path.
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_Great的声音");
	}


	/// <summary>
	///  Nice
	/// </summary>
	public static AudioSource SpawnPlayAudio_Nice的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_Nice的声音");
	}

	/// <summary>
	/// Wonderful
	/// </summary>
	public static AudioSource SpawnPlayAudio_Wonderful的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_Wonderful的声音");
	}


	/// <summary>
	/// 失败
	/// </summary>
	public static AudioSource SpawnPlayAudio_失败的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_失败的声音");
	}


	/// <summary>
	/// 成功
	/// </summary>
	public static AudioSource SpawnPlayAudio_成功的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_成功的声音");
	}


	/// <summary>
	/// 道具球炸弹的声音
	/// </summary>
	public static AudioSource SpawnPlayAudio_道具球炸弹的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_道具球炸弹的声音");
	}

	/// <summary>
	/// 某一特效「小球消失」
	/// </summary>
	public static ParticleSystem Spawn小球消失的特效(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnPS(aComponent.gameObject.scene, "Prefabs/Effects/BubbleExplosion");
	}


	/// <summary>
	/// The warning sound has its own prefab path and is loaded the same way as the other sounds.
	/// </summary>
	public static AudioSource SpawnPlayAudio_警示的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_警示的声音");
	}

	/// <summary>
	/// 火球碰撞到小球的声音
	/// </summary>
	/// <param name="aComponent"></param>
	/// <returns></returns>
	public static AudioSource SpawnPlayAudio_火球碰撞到小球的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene,"Prefabs/Audio/PlayAudio_火球碰撞到小球的声音");
	}


	/// <summary>
	/// 钢球碰撞到小球的声音
	/// </summary>
	/// <param name="aComponent"></param>
	/// <returns></returns>
	public static AudioSource SpawnPlayAudio_钢球碰撞到小球的声音(this Component aComponent)
	{
		return DDPool.SpawnAS(aComponent.gameObject.scene, "Prefabs/Audio/PlayAudio_钢球碰撞到小球的声音");
	}


	/// <summary>
	/// 某一特效「成功」
	/// </summary>
	public static ParticleSystem Spawn成功特效(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnPS(aComponent.gameObject.scene, "Prefabs/Effects/3D_CriticalHit_01");
	}




	/// <summary>
	/// Explosion effects from here return a GameObject, not a ParticleSystem. They map colours to
	/// Effect1 through Effect8 in order; for example, SpawnCyan_ExplosionEffect loads Effect7. The
	/// colour in each method name is the only link to its numbered prefab.
	/// </summary>
	public static GameObject SpawnRainbow_Red_ExplosionEffect(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnGO(aComponent.gameObject.scene, "Prefabs/GameScene/Effect1");
	}

	public static GameObject SpawnRainbow_Blue_ExplosionEffect(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnGO(aComponent.gameObject.scene, "Prefabs/GameScene/Effect2");
	}

	public static GameObject SpawnRainbow_Green_ExplosionEffect(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnGO(aComponent.gameObject.scene, "Prefabs/GameScene/Effect3");
	}

	public static GameObject SpawnOrange_ExplosionEffect(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnGO(aComponent.gameObject.scene, "Prefabs/GameScene/Effect4");
	}

	/// <summary>
	/// Red appears twice: SpawnRainbow_Red_ExplosionEffect loads Effect1, while this plain Red
	/// loads Effect5.
	/// </summary>
	public static GameObject SpawnRed_ExplosionEffect(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnGO(aComponent.gameObject.scene, "Prefabs/GameScene/Effect5");
	}

	public static GameObject SpawnYellow_ExplosionEffect(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnGO(aComponent.gameObject.scene, "Prefabs/GameScene/Effect6");
	}

	public static GameObject SpawnCyan_ExplosionEffect(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnGO(aComponent.gameObject.scene, "Prefabs/GameScene/Effect7");
	}

	/// <summary>
	/// Gray is the last entry and loads Effect8.
	/// </summary>
	public static GameObject SpawnGray_ExplosionEffect(this Component aComponent)
	{
		//分配物体
		return DDPool.SpawnGO(aComponent.gameObject.scene, "Prefabs/GameScene/Effect8");
	}
}
