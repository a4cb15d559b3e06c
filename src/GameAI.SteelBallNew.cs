/*
 * After a clear, this code adds the destroyed count, walks from occupied top-row cells with
 * FindIsLandingBallToBoardNew, and treats every occupied cell flagged mIsLanding as hanging. It
 * empties those cells and drops their GameObjects with staggered Rigidbody2D falls. A delayed
 * round-finish action then runs the win sequence if the grid is empty, spawns the next launch or
 * prop ball, and rotates a ring of ten landing-ball lists. Two recursive helpers flood outward
 * through matching neighbours, one over GameObjects and one over board cells, using mIsFinded to
 * stop revisits.
 */
using System.Collections.Generic;
using UnityEngine;
using DD;
using DG.Tweening;

public partial class GameAI : MonoBehaviour {

	#region 消除后掉落悬空球
	/// <summary>
	/// 消除后查找并掉落悬空的球,并判断是否过关
	/// </summary>
	public void ShowMoveBallBySteetBallNew(int aDestroy){
		// The caller's count is added to a running total that ShowTipe receives once the hanging
		// balls are added to it.
		mDestoryCount += aDestroy;
		ShowLevelSlider();
		ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
		GamePref.sInstance.mDestoryBall.Clear();
		GamePref.sInstance.mMoveBallPosition.Clear();
		InitBoardIsFinded();

		//第一行是否没有球
		bool isFirstRowEmpty = true;
		// Only the first 12 columns of row 0 are checked; if all are empty, no walk starts and no
		// cell is reached from the top.
		for(int j=0; j<12; j++){
			if(GamePref.sInstance.mBallfo[0,j].mIshaveBall){
				isFirstRowEmpty = false;
				break;
			}
		}
		if(!isFirstRowEmpty){
			for(int j=0; j<12; j++){
				if(GamePref.sInstance.mBallfo[0,j].mIshaveBall){
					FindIsLandingBallToBoardNew(GamePref.sInstance.mBallfo[0,j]);
				}
			}
		}

		//统计悬空的球
		int landingCount = 0;
		// A cell counts as hanging only when it is both occupied and flagged mIsLanding.
		for(int i=0; i<GamePref.sInstance.mBallfo.GetLength(0); i++){
			for(int j=0; j<GamePref.sInstance.mBallfo.GetLength(1); j++){
				if(GamePref.sInstance.mBallfo[i,j].mIshaveBall && GamePref.sInstance.mBallfo[i,j].mIsLanding){
					landingCount ++;
				}
			}
		}
		if(landingCount > 0){
			for(int i=0; i<GamePref.sInstance.mBallfo.GetLength(0); i++){
				for(int j=0; j<GamePref.sInstance.mBallfo.GetLength(1); j++){
					if(GamePref.sInstance.mBallfo[i,j].mIshaveBall && GamePref.sInstance.mBallfo[i,j].mIsLanding && GamePref.sInstance.mBallfo[i,j].mBall != null){
						// Balls go into the current slot of the mIsLandingBall ring, which the
						// delayed fall callbacks read later.
						mIsLandingBall[mIsLandBallListIndex].Add(GamePref.sInstance.mBallfo[i,j].mBall);
					}
				}
			}
		}
		if(landingCount > 0){
			mIsHaveLandingBall = true;
			if(!GamePref.sInstance.mIsPlayAudio_DestoryBall1){
				GamePref.sInstance.mIsPlayAudio_DestoryBall1 = true;
				// One sound per round, chosen by count: 1–3 plays the 3 sound, 4, 5 and 6 play
				// their own, 7 or more plays the 7 sound; the flag is reset in finishRound only
				// while playing.
				if(landingCount < 4){
					GamePool.SpawnPlayAudio_小球消失3的声音(this);
				}else if(landingCount < 5){
					GamePool.SpawnPlayAudio_小球消失4的声音(this);
				}else if(landingCount < 6){
					GamePool.SpawnPlayAudio_小球消失5的声音(this);
				}else if(landingCount < 7){
					GamePool.SpawnPlayAudio_小球消失6的声音(this);
				}else{
					GamePool.SpawnPlayAudio_小球消失7的声音(this);
				}
			}
			//清除悬空球的数据
			for(int i=0; i<GamePref.sInstance.mBallfo.GetLength(0); i++){
				for(int j=0; j<GamePref.sInstance.mBallfo.GetLength(1); j++){
					if(GamePref.sInstance.mBallfo[i,j].mIshaveBall && GamePref.sInstance.mBallfo[i,j].mIsLanding){
						// Each hanging cell is emptied in the grid before its ball falls, so the
						// emptiness check in finishRound already sees it gone while the GameObject
						// keeps animating.
						mDestoryCount ++;
						GamePref.sInstance.mRemainingBall --;
						if(GamePref.sInstance.mBallfo[i,j].mBall != null && GamePref.sInstance.mMoveGameObjects.Contains(GamePref.sInstance.mBallfo[i,j].mBall)){
							GamePref.sInstance.mMoveGameObjects.Remove(GamePref.sInstance.mBallfo[i,j].mBall);
						}
						GamePref.sInstance.mBallfo[i,j].mIshaveBall = false;
						GamePref.sInstance.mBallfo[i,j].mBallType = GamePref.BallType.None;
						GamePref.sInstance.mBallfo[i,j].mBall = null;
					}
				}
			}
			//悬空球依次下落
			int listIndex = mIsLandBallListIndex;
			for(int v=0; v<mIsLandingBall[listIndex].Count; v++){
				mIsLandingBall[listIndex][v].tag = "LandingBall";
				// Stagger of 0.03 s per ball, capped at index 20: ball 5 waits 0.15 s, ball 30
				// waits 0.6 s.
				float delay = v > 20 ? 0.03f*20 : 0.03f*v;
				this.DelayCall<int>(delay, (myi)=>{
					GameObject landingBall = mIsLandingBall[listIndex][myi];
					// Each later ball moves further along z: index 2 shifts by -150.
					landingBall.transform.localPosition = landingBall.transform.localPosition + new Vector3(0f, 0f, -50*(myi+1));
					landingBall.AddComponent<Rigidbody2D>().gravityScale = 1f;
					// The sideways push points toward mStartPosition's x; integer Random.Range
					// excludes its upper bound, so the right side gets -150..-1 and the left
					// 0..149.
					if(landingBall.transform.position.x >= mStartPosition.transform.position.x){
						landingBall.GetComponent<Rigidbody2D>().AddForce(new Vector2(UnityEngine.Random.Range(-150, 0), 100f));
					}else{
						landingBall.GetComponent<Rigidbody2D>().AddForce(new Vector2(UnityEngine.Random.Range(0, 150), 100f));
					}
					// Colliders are turned off so the falling ball no longer hits the board;
					// rainbow balls skip the child-trigger lookup.
					landingBall.GetComponent<CircleCollider2D>().enabled = false;
					if(landingBall.GetComponent<Ball>().mBallType != GamePref.BallType.RainbowBall){
						landingBall.GetComponent<BallController>().GetChildTrigger().GetComponent<CircleCollider2D>().enabled = false;
					}
					landingBall.gameObject.tag = "LandingBall";
					landingBall.GetComponent<BallController>().mIsInitSelfPosition = false;
					// Layer 12 and the LandingBall tag are set before DestoryLandingBall takes
					// over the ball.
					landingBall.layer = 12;
					DestoryLandingBall(landingBall);
				}, v);
				// Score rises by 100 per hanging ball as soon as its fall is scheduled, not when
				// it lands.
				GamePref.sInstance.mNowScoreNumber += 100;
			}
		}
		ShowTipe(mDestoryCount);
		ShowLevelSlider();
		ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
		InitBoardIsFinded();
		IsAutomaticFalling();
		ShowLevelSlider();
		ShowEnergyBall(GamePref.sInstance.mNowScoreNumber);
		InitBoardIsFinded();
		// InitSelfPosition is sent after 0.2 s, after the falls have been scheduled.
		this.DelayCall(0.2f, ()=>{
			DDEvent.SendEvent(GameEventType.InitSelfPosition_校对自身的位置, null);
		});
		GamePref.sInstance.mIsFindedLandingBall = false;

		//判断是否过关并开启下一轮
		System.Action finishRound = ()=>{
			bool isBoardEmpty = true;
			// The break leaves only the inner loop, but the result is unchanged once one ball is
			// found.
			for(int i=0; i<GamePref.sInstance.mBallfo.GetLength(0); i++){
				for(int j=0; j<GamePref.sInstance.mBallfo.GetLength(1); j++){
					if(GamePref.sInstance.mBallfo[i,j].mIshaveBall){
						isBoardEmpty = false;
						break;
					}
				}
			}
			if(isBoardEmpty){
				GamePref.sInstance.mGameState = GamePref.GameState.GameSuccseeed;
				float parentY = GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.localPosition.y;
				// The board parent is tweened down to y 415 only when it sits above that.
				if(parentY > 415f){
					GameObject.Find("GameScenCanvas/GameSceneParent/Parent").transform.DOLocalMoveY(415f, 0.2f);
				}
				//成功特效
				GameObject successEffect = GamePool.Spawn成功特效(this).gameObject;
				successEffect.transform.parent = mGameBallParent.transform.parent.transform;
				successEffect.transform.localPosition = new Vector3(0f, 767f, -100f);
				successEffect.transform.localScale = new Vector3(1f, 1f, 1f);
				//设置layer
				__DDLayerMaskGObExtension.ddexSetLayer把父Layer赋给本对象及其子孙(successEffect);
				this.DelayCall(0.01f, ()=>{
					GamePool.SpawnPlayAudio_成功的声音(this);
					mSuccessPanel.SetActive(true);
					mSuccessPanel.GetComponent<Animator>().enabled = true;
					GameObject coinEffect = Instantiate(DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect"), DDResourcesDD.Load<GameObject>("Prefabs/Effects/CoinEffect").transform.position, Quaternion.identity);
					coinEffect.transform.parent = mGameBallParent.transform.parent.transform;
					coinEffect.transform.localPosition = Vector3.zero + new Vector3(0f, 150f, -300f);
					coinEffect.transform.localScale = Vector3.one;
					coinEffect.name = "CoinEffect";
				});
				int oldCoin = GamePref.sInstance.mCoinCont;
				// Reward is 5 + 5 × MaxOpenedLevel before the increment: level 3 gives 20 coins.
				GamePref.sInstance.mCoinCont += 5 + 5 * GamePref.sInstance.MaxOpenedLevel;
				ScoreAnimation(oldCoin, GamePref.sInstance.mCoinCont, 1f);
				if(GamePref.sInstance.mCoinCont >= GamePref.sInstance.mSkinMinPrice){
					GamePref.sInstance.mIsCanBuySkin = true;
				}else{
					GamePref.sInstance.mIsCanBuySkin = false;
				}
				// After 3.5 s the level opens; up to 99 the tip animates away and reloads Game,
				// beyond that a message shows and Main loads.
				this.DelayCall(3.5f, ()=>{
					GamePref.sInstance.MaxOpenedLevel ++;
					if(GamePref.sInstance.MaxOpenedLevel <= 99){
						mGameSceneSuccessTipe.transform.DOMove(new Vector3(0f, 2.4f, -10f), 0.45f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(()=>{
							this.DelayCall(0.75f, ()=>{
								for(int r = 0; r < 2; r++){
									// r = 0 starts at once and moves the number, r = 1 starts 0.15
									// s later and triggers the reload when done.
									this.DelayCall<int>(0.15f*r, (myi)=>{
										if(myi == 0){
											GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipeNumber").transform.DOMove(new Vector3(12f, 4.22f, -10f), 0.4f).SetEase(Ease.InOutBack, 1f, 1f);
										}else{
											GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOScale(new Vector3(1f, 0.5f, 1f), 0.4f).SetEase(Ease.InOutBack, 1f, 1f);
											GameObject.Find("/GameScenCanvas/GameSceneSuccessTipeParent /GameSceneTipe").transform.DOMove(new Vector3(12f, 4.22f, -10f), 0.3f).SetEase(Ease.InOutBack, 1f, 1f).OnComplete(()=>{
												//判断难度是否需要调整下落速度
												if(GamePref.sInstance.MaxOpenedLevel > 4){
													if(GamePref.sInstance.mDeathCount <= 3){
														GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
														GamePref.sInstance.mDownSpeed ++;
														GamePref.sInstance.mDeathCount = 0;
													}else if(GamePref.sInstance.mDownSpeed > 12){
														GamePref.sInstance.mHistoryDownSpeed = GamePref.sInstance.mDownSpeed;
														GamePref.sInstance.mDownSpeed --;
														GamePref.sInstance.mDeathCount = 0;
													}
												}
												DDLoadLevel.LoadRoot("Game");
											});
										}
									}, r);
								}
							});
						});
					}else{
						mGameSceneSuccessText.text = "new levels coming soon";
						mGameSceneSuccessText.transform.DOScale(new Vector3(1f, 1f, 1f), 1f).SetEase(Ease.OutBack, 1f, 1f).OnComplete(()=>{
							DDLoadLevel.LoadRoot("Main");
						});
					}
				});
			}
			// The flag is cleared just before the check, so the prop branch runs only if
			// ChangeNowAcrossRow sets it again.
			GamePref.sInstance.mIsUsePropBall = false;
			//开启下一轮移动球体
			ChangeNowAcrossRow();
			if(GamePref.sInstance.mIsUsePropBall){
				CreatePropBall();
			}else{
				CreateLaunchBall();
				GamePref.sInstance.mPropBallIndex = 0;
			}
			// A win has already set GameSuccseeed, so this reset and the return to StartGame are
			// skipped then.
			if(GamePref.sInstance.mGameState == GamePref.GameState.PlayGame){
				GamePref.sInstance.mIsPlayAudio_DestoryBall = false;
				GamePref.sInstance.mIsPlayAudio_DestoryBall1 = false;
				//清空球
				GamePref.sInstance.mDestoryBall.Clear();
				GamePref.sInstance.mIsLandingBall.Clear();
				// The ring advances only when the current list was used, wrapping from 9 to 0 over
				// ten slots; the new slot is cleared for the next round.
				if(mIsLandingBall[mIsLandBallListIndex].Count > 0){
					mIsLandBallListIndex ++;
					if(mIsLandBallListIndex > 9){
						mIsLandBallListIndex = 0;
					}
					mIsLandingBall[mIsLandBallListIndex].Clear();
				}
				GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
				InitBoardIsFinded();
				mIsHaveLandingBall = false;
				GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mRemainingBall;
			}
		};
		// Hanging balls stretch the wait from 0.3 s to 0.4 s.
		this.DelayCall(mIsHaveLandingBall ? 0.4f : 0.3f, finishRound);
	}
	#endregion

	private Vector3 GetMovePoint(Vector3 aStartPosition, Vector3 aTargetPosition, float aDistance){
		Vector3 direction = (aTargetPosition - aStartPosition).normalized;
		float distance = Vector3.Distance(aTargetPosition, aStartPosition);
		// The point lies beyond the target along the direction by aDistance minus distance/31:
		// start 0, target (62,0,0), aDistance 10 gives (70,0,0).
		return (distance + aDistance - 2f * distance / 62f) * direction + aStartPosition;
	}

	/// <summary>
	/// 递归查找相连的同类型球
	/// </summary>
	private void FindTheSameBallTypeToParent(GameObject aMySelf){
		// The first ball of a search fixes the match type; mDestroyBallType has to be None at the
		// start of each search.
		if(mDestroyBallType == GamePref.BallType.None){
			mDestroyBallType = aMySelf.GetComponent<Ball>().mBallType;
		}
		if(!GamePref.sInstance.mDestoryBall.Contains(aMySelf)){
			GamePref.sInstance.mBallfo[aMySelf.GetComponent<Ball>().mX, aMySelf.GetComponent<Ball>().mY].mIsFinded = true;
			GamePref.sInstance.mDestoryBall.Add(aMySelf);
		}
		int x = aMySelf.GetComponent<Ball>().mX;
		int y = aMySelf.GetComponent<Ball>().mY;
		List<GameObject> parents = GetBallParent(x, y);
		if(parents.Count > 0){
			//全彩球取相邻的第一个非全彩球的类型
			if(aMySelf.GetComponent<Ball>().mBallType == GamePref.BallType.RainbowBall && mDestroyBallType == GamePref.BallType.RainbowBall){
				for(int i=0; i<parents.Count; i++){
					if(parents[i].GetComponent<Ball>().mBallType != GamePref.BallType.RainbowBall){
						mDestroyBallType = parents[i].GetComponent<Ball>().mBallType;
						break;
					}
				}
			}
			for(int i=0; i<parents.Count; i++){
				// The ceiling object can appear among neighbours and is never matched.
				if(parents[i] != GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject){
					// && binds tighter than ||, so a neighbour matches by type, or by being
					// rainbow and not the launch ball.
					if(parents[i].GetComponent<Ball>().mBallType == mDestroyBallType || parents[i].GetComponent<Ball>().mBallType == GamePref.BallType.RainbowBall && parents[i] != mLaunchBall){
						// mIsFinded is set before recursing, which stops cycles through already
						// visited balls.
						if(!GamePref.sInstance.mBallfo[parents[i].GetComponent<Ball>().mX, parents[i].GetComponent<Ball>().mY].mIsFinded){
							GamePref.sInstance.mBallfo[parents[i].GetComponent<Ball>().mX, parents[i].GetComponent<Ball>().mY].mIsFinded = true;
							if(!GamePref.sInstance.mDestoryBall.Contains(parents[i].gameObject)){
								GamePref.sInstance.mDestoryBall.Add(parents[i].gameObject);
							}
							FindTheSameBallTypeToParent(parents[i]);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// 在棋盘数据中递归查找相连的同类型球
	/// </summary>
	private void FindTheSameBallTypeToParentNew(GamePref.BoardArray aMySelf){
		if(mDestroyBallType == GamePref.BallType.None){
			mDestroyBallType = aMySelf.mBallType;
		}
		// Cells queued below are marked destroyed before their recursion, so only a fresh origin
		// gets turn -1.
		if(!aMySelf.mIsDestroy){
			aMySelf.mTurns = -1;
			aMySelf.mIsFinded = true;
			aMySelf.mIsDestroy = true;
		}
		int x = aMySelf.mXPosition;
		int y = aMySelf.mYPosition;
		int turns = aMySelf.mTurns;
		List<GamePref.BoardArray> parents = GetBallParentNew(x, y);
		if(parents.Count > 0){
			if(aMySelf.mBallType == GamePref.BallType.RainbowBall && mDestroyBallType == GamePref.BallType.RainbowBall){
				for(int i=0; i<parents.Count; i++){
					if(parents[i].mBallType != GamePref.BallType.RainbowBall){
						mDestroyBallType = parents[i].mBallType;
						break;
					}
				}
			}
			//记录轮次
			for(int i=0; i<parents.Count; i++){
				// Origin neighbours at 0 become 1; otherwise a neighbour at 0, or one more than 1
				// away and not -1, becomes turns + 1, capped at 5: from turn 2, a neighbour at 0
				// or 5 becomes 3.
				if(turns == -1){
					if(parents[i].mTurns == 0){
						parents[i].mTurns = 1;
					}
				}else{
					if(parents[i].mTurns == 0 || Mathf.Abs(parents[i].mTurns - turns) > 1 && parents[i].mTurns != -1){
						parents[i].mTurns = turns + 1;
					}
					if(parents[i].mTurns > 5){
						parents[i].mTurns = 5;
					}
				}
			}
			for(int i=0; i<parents.Count; i++){
				// Same precedence as in the GameObject search: type match, or rainbow that is not
				// the launch ball.
				if(parents[i].mBallType == mDestroyBallType || parents[i].mBallType == GamePref.BallType.RainbowBall && parents[i].mBall != mLaunchBall){
					if(!parents[i].mIsFinded){
						mTempMoveArrays.Add(parents[i]);
						parents[i].mIsFinded = true;
						if(!parents[i].mIsDestroy){
							parents[i].mIsDestroy = true;
						}
					}
				}
			}
			// mTempMoveArrays is not cleared here; recursion reruns over the whole list only when
			// it has grown since the count stored in mTempMoveArraysCount.
			int count = mTempMoveArrays.Count;
			if(count != mTempMoveArraysCount){
				mTempMoveArraysCount = count;
				if(mTempMoveArrays.Count > 0){
					for(int i=0; i<mTempMoveArrays.Count; i++){
						FindTheSameBallTypeToParentNew(mTempMoveArrays[i]);
					}
				}
			}
		}
	}
}
