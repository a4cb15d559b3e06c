/*
 * Builds a fixed layout of balls on a hex-style grid from parallel arrays of (row, column)
 * positions and type codes. Each code selects both a prefab and a BallType. Every ball is parented
 * under mGameBallParent and recorded in the shared GamePref.sInstance.mBallfo grid and ball
 * counters. After all balls are placed, one skin-change event is sent.
 */
using UnityEngine;

public partial class GameAI : MonoBehaviour 
{
	/// <summary>
	/// Places a fixed layout: aPosition[i] holds (row, column) for the ball whose prefab index is
	/// aBallTypes[i]. aBallTypes must be at least as long as aPosition (codes past the last
	/// position are not used), and every row and column must index mBallfo.
	/// </summary>
	private void CrateBallBySpecialTypeShape(Vector2[] aPosition, int[] aBallTypes)
	{
		// Declared outside the loop, so a code outside 0–10 keeps the previous element's type, or
		// None for the first element.
		GamePref.BallType aBallType = GamePref.BallType.None;
		// If either array is null, nothing is placed and no event is sent. Empty, non-null arrays
		// still send the event.
		if(null != aPosition && null != aBallTypes)
		{
			// The flag only decides which row parity sits unshifted. Otherwise both branches place
			// balls the same way.
			if(GamePref.sInstance.mIsCreateFirstPosition)
			{
				for(int i = 0; i < aPosition.Length; i++)
				{
					int aX = (int)aPosition[i].x;
					int aY = (int)aPosition[i].y;
					// The same code is also used directly as the index into mBallPrefabs, so it
					// must be a valid prefab index too.
					switch(aBallTypes[i])
					{
					case 0:
						aBallType = GamePref.BallType.Rainbow_Red;
						break;
					case 1:
						aBallType = GamePref.BallType.Rainbow_Blue;
						break;
					case 2:
						aBallType = GamePref.BallType.Rainbow_Green;
						break;
					case 3:
						aBallType = GamePref.BallType.Orange;
						break;
					case 4:
						aBallType = GamePref.BallType.Red;
						break;
					case 5:
						aBallType = GamePref.BallType.Yellow;
						break;
					case 6:
						aBallType = GamePref.BallType.Cyan;
						break;
					case 7:
						aBallType = GamePref.BallType.Gray;
						break;
					case 8:
						aBallType = GamePref.BallType.Blue;
						break;
					case 9:
						aBallType = GamePref.BallType.Green;
						break;
					case 10:
						aBallType = GamePref.BallType.Purple;
						break;
					default:
						break;
					}

					// The spawn position is replaced by the localPosition set just below, once the
					// ball is parented.
					GameObject go = Instantiate(mBallPrefabs[aBallTypes[i]], mBallPrefabs[aBallTypes[i]].transform.position, Quaternion.identity) as GameObject;
					go.transform.parent = mGameBallParent.transform;
					// In this branch, odd rows use the unshifted column spacing of 62 and rows
					// step down by 54; for example aX=1, aY=3 gives (-141, -99).
					if(aX % 2 != 0)
					{                    
						go.transform.localPosition = new Vector3(-327 + aY * 62, (-45) - 54 * aX, -32);
					}
					else
					{
						// This simplifies to aY*62 - 359, 32 units left of the unshifted slot; for
						// example aX=2, aY=3 gives (-173, -153).
						go.transform.localPosition = new Vector3(-327 + 30     + (aY - 1) * 62, (-45) - 54 * aX, -32);
					}

					// mY is set first because the grid index below reads it back from the
					// component.
					go.GetComponent<Ball>().mY = aY;
			        // The grid cell records occupancy, type and object, and the Ball copies its
			        // type from that cell.
			        GamePref.sInstance.mBallfo[aX, go.GetComponent<Ball>().mY].mIshaveBall = true;
					GamePref.sInstance.mBallfo[aX, go.GetComponent<Ball>().mY].mBallType = aBallType;
					go.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, go.GetComponent<Ball>().mY].mBallType;
					GamePref.sInstance.mBallfo[aX, go.GetComponent<Ball>().mY].mBall = go;
					go.GetComponent<Ball>().mX = aX;
					
					// The name joins row, type and column; for example row 2, Red, column 3 gives
					// "2Red3".
					go.name = go.GetComponent<Ball>().mX.ToString() + go.GetComponent<Ball>().mBallType.ToString() + go.GetComponent<Ball>().mY;				
					
					// The shown material is taken from the ball's own material list at the current
					// skin index.
					go.GetComponent<Ball>().GetShowGameObject().GetComponent<Renderer>().material = go.GetComponent<Ball>().mBallMaterials[GamePref.sInstance.mSkinIndex];
					go.tag = "Ball";
			
					go.transform.localScale = new Vector3(1,1,1);
				
					// Each placed ball adds one to all three counters.
					GamePref.sInstance.mSubBall ++;
					GamePref.sInstance.mRemainingBall ++;
					GamePref.sInstance.mHistoryRemainingBall ++;
				}
			}
			else
			{
				for(int i = 0; i < aPosition.Length; i++)
				{
					int aX = (int)aPosition[i].x;
					int aY = (int)aPosition[i].y;
					switch(aBallTypes[i])
					{
					case 0:
						aBallType = GamePref.BallType.Rainbow_Red;
						break;
					case 1:
						aBallType = GamePref.BallType.Rainbow_Blue;
						break;
					case 2:
						aBallType = GamePref.BallType.Rainbow_Green;
						break;
					case 3:
						aBallType = GamePref.BallType.Orange;
						break;
					case 4:
						aBallType = GamePref.BallType.Red;
						break;
					case 5:
						aBallType = GamePref.BallType.Yellow;
						break;
					case 6:
						aBallType = GamePref.BallType.Cyan;
						break;
					case 7:
						aBallType = GamePref.BallType.Gray;
						break;
					case 8:
						aBallType = GamePref.BallType.Blue;
						break;
					case 9:
						aBallType = GamePref.BallType.Green;
						break;
					case 10:
						aBallType = GamePref.BallType.Purple;
						break;
					default:
						break;
					}
					
					GameObject go = Instantiate(mBallPrefabs[aBallTypes[i]], mBallPrefabs[aBallTypes[i]].transform.position, Quaternion.identity) as GameObject;
					go.transform.parent = mGameBallParent.transform;

					// Here the parity is reversed and even rows are unshifted; for example aX=0,
					// aY=0 gives (-327, -45).
					if(aX % 2 == 0)
					{
						go.transform.localPosition = new Vector3(-327 + aY * 62, (-45) - 54*aX, -32);
					}
					else
					{
						go.transform.localPosition = new Vector3(-327 + 30 + (aY - 1) * 62, (-45) - 54*aX, -32);
					}
					go.GetComponent<Ball>().mY = aY;
			        GamePref.sInstance.mBallfo[aX, go.GetComponent<Ball>().mY].mIshaveBall = true;
					GamePref.sInstance.mBallfo[aX, go.GetComponent<Ball>().mY].mBallType = aBallType;
					go.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, go.GetComponent<Ball>().mY].mBallType;
					GamePref.sInstance.mBallfo[aX, go.GetComponent<Ball>().mY].mBall = go;
					go.GetComponent<Ball>().mX = aX;
					
					go.name = go.GetComponent<Ball>().mX.ToString() + go.GetComponent<Ball>().mBallType.ToString() + go.GetComponent<Ball>().mY;	
					go.GetComponent<Ball>().GetShowGameObject().GetComponent<Renderer>().material = go.GetComponent<Ball>().mBallMaterials[GamePref.sInstance.mSkinIndex];
					
					go.transform.localScale = new Vector3(1,1,1);
					go.tag = "Ball";
					GamePref.sInstance.mSubBall ++;
					GamePref.sInstance.mRemainingBall ++;
					GamePref.sInstance.mHistoryRemainingBall ++;
				}
			}				
			
			// Sent once, after the whole layout is placed rather than per ball.
			DD.DDEvent.SendEvent(GameEventType.ChangeBallSkin_修改小球的皮肤,null);  
		}
	}
}
