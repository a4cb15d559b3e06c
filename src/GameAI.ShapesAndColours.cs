/*
 * Places balls into the shared GamePref.sInstance.mBallfo grid, indexed [row, column], and picks
 * their colours. CreateTriangle and CreateVertical instantiate prefabs from mBallPrefabs under
 * mGameBallParent and lay them out on a staggered grid where odd rows sit 32 units left of even
 * rows. For every ball placed, they mark the cell occupied, store its type and object, and bump
 * three ball counters. GetBallType and GetBallTypeIndex translate between prefab index and
 * BallType, and CreateBallRules chooses a prefab index biased toward the colours already around a
 * cell. The remaining methods reset the board after a failed round, lay out the play area between
 * the two borders, and drive the praise popup and coin label.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;
using DD;

public partial class GameAI : MonoBehaviour {
	// 创建不规则三角形
	private void CreateTriangle(int aRow,int aBallIndex,int aX,int aY)
	{
		// Builds a triangle that widens by one ball per row downward from an apex at (aX, aY),
		// using prefab aBallIndex for every ball; an apex outside the 80-row by 12-column grid
		// aborts the whole shape.
		if (aX < 0 || aX >= 80 || aY < 0 || aY >= 12) return;
		// An occupied apex also aborts everything, so none of the lower rows are added either.
		if (GamePref.sInstance.mBallfo[aX,aY].mIshaveBall) return;
		{
			// The prefab is spawned at its own position and only placed in grid space after being
			// reparented below.
			GameObject ball = Instantiate (mBallPrefabs[aBallIndex],mBallPrefabs[aBallIndex].transform.position,Quaternion.identity) as GameObject;
			ball.transform.parent = mGameBallParent.transform;
			// Even rows start at x = -327 and odd rows at -297 for column 1, with a 62-unit column
			// pitch and a 54-unit row drop; e.g. column 3 lands at x = -141 on an even row and x =
			// -173 on an odd one.
			if(aX % 2 == 0) {
				ball.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * aX,-32f);
				ball.GetComponent<Ball>().mY = aY;
			}else {
				ball.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * aX,-32f);
				ball.GetComponent<Ball>().mY = aY;
			}
			// Assigning transform.parent keeps world scale, so local scale is set back to 1
			// afterwards.
			ball.transform.localScale = new Vector3(1f,1f,1f);
			// The cell record and the Ball component are given the same row, column and type so
			// the two agree.
			GamePref.sInstance.mBallfo[aX,aY].mIshaveBall = true;
			GamePref.sInstance.mBallfo[aX,aY].mBallType = GetBallType(aBallIndex);
			ball.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY].mBallType;
			GamePref.sInstance.mBallfo[aX,aY].mBall = ball;
			ball.GetComponent<Ball>().mX = aX;
			// The name joins row, type and column with no separator, e.g. row 2, column 5 gives
			// "2" + type + "5".
			ball.name = aX.ToString() + ball.GetComponent<Ball>().mBallType.ToString() + aY;
			ball.tag = "Ball";
			// Each placed ball adds one to all three counters; skipped cells leave them unchanged.
			GamePref.sInstance.mSubBall++;
			GamePref.sInstance.mRemainingBall++;
			GamePref.sInstance.mHistoryRemainingBall++;
		}
		// Rows below the apex are only added when aX is even; with an odd aX the shape is just the
		// apex ball.
		if(aX % 2 == 0) {
			// Row aX+1+i receives up to i+2 balls. For aX = 0, aY = 5, aRow = 2: i = 0 fills odd
			// row 1 at columns 5–6, and i = 1 fills even row 2 at columns 4–6.
			for(int i = 0;i < aRow;i++) {
				// Rows beyond 79 are skipped, so a triangle started near the bottom is cut short.
				if(aX + 1 + i < 80) {
					if((aX + 1 + i) % 2 == 0) {
						for(int n = 0;n < i + 2;n++) {
							// An even row starts at column aY - (1+i)/2; if that is negative the
							// whole row is skipped rather than clipped, while columns past 11 are
							// dropped one at a time and occupied cells are left as they are.
							if(aY - ((1 + i) / 2) >= 0 && aY - ((1 + i) / 2) + n < 12 && !GamePref.sInstance.mBallfo[aX + 1 + i,aY - ((1 + i) / 2) + n].mIshaveBall) {
								GameObject ball = Instantiate (mBallPrefabs[aBallIndex],mBallPrefabs[aBallIndex].transform.position,Quaternion.identity) as GameObject;
								ball.transform.parent = mGameBallParent.transform;
								if((aX + 1 + i) % 2 == 0) {
									ball.transform.localPosition = new Vector3(-327 + (aY - ((1 + i) / 2) + n) * 62,-45 - 54 * (aX + 1 + i),-32f);
									ball.GetComponent<Ball>().mY = (aY - ((1 + i) / 2) + n);
								}else {
									ball.transform.localPosition = new Vector3(-297 + (aY - ((1 + i) / 2) + n - 1) * 62,-45 - 54 * (aX + 1 + i),-32f);
									ball.GetComponent<Ball>().mY = (aY - ((1 + i) / 2) + n);
								}
								ball.transform.localScale = new Vector3(1f,1f,1f);
								GamePref.sInstance.mBallfo[aX + 1 + i,aY - ((1 + i) / 2) + n].mIshaveBall = true;
								GamePref.sInstance.mBallfo[aX + 1 + i,aY - ((1 + i) / 2) + n].mBallType = GetBallType(aBallIndex);
								ball.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 1 + i,aY - ((1 + i) / 2) + n].mBallType;
								GamePref.sInstance.mBallfo[aX + 1 + i,aY - ((1 + i) / 2) + n].mBall = ball;
								ball.GetComponent<Ball>().mX = aX + 1 + i;
								ball.name = (aX + 1 + i).ToString() + ball.GetComponent<Ball>().mBallType.ToString() + (aY - ((1 + i) / 2) + n);
								ball.tag = "Ball";
								GamePref.sInstance.mSubBall += 1;
								GamePref.sInstance.mRemainingBall += 1;
								GamePref.sInstance.mHistoryRemainingBall += 1;
							}
						}
					}else {
						for(int n = 0;n < i + 2;n++) {
							// Odd rows start at aY - i/2 and only accept columns up to 10, one
							// fewer than even rows.
							if(aY - (i / 2) >= 0 && aY - (i / 2) + n < 11 && !GamePref.sInstance.mBallfo[aX + 1 + i,aY - (i / 2) + n].mIshaveBall) {
								GameObject ball = Instantiate (mBallPrefabs[aBallIndex],mBallPrefabs[aBallIndex].transform.position,Quaternion.identity) as GameObject;
								ball.transform.parent = mGameBallParent.transform;
								if((aX + 1 + i) % 2 == 0) {
									ball.transform.localPosition = new Vector3(-327 + (aY - (i / 2) + n) * 62,-45 - 54 * (aX + 1 + i),-32f);
									ball.GetComponent<Ball>().mY = (aY - (i / 2) + n);
								}else {
									ball.transform.localPosition = new Vector3(-297 + (aY - (i / 2) + n - 1) * 62,-45 - 54 * (aX + 1 + i),-32f);
									ball.GetComponent<Ball>().mY = (aY - (i / 2) + n);
								}
								ball.transform.localScale = new Vector3(1f,1f,1f);
								GamePref.sInstance.mBallfo[aX + 1 + i,aY - (i / 2) + n].mIshaveBall = true;
								GamePref.sInstance.mBallfo[aX + 1 + i,aY - (i / 2) + n].mBallType = GetBallType(aBallIndex);
								ball.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 1 + i,aY - (i / 2) + n].mBallType;
								GamePref.sInstance.mBallfo[aX + 1 + i,aY - (i / 2) + n].mBall = ball;
								ball.GetComponent<Ball>().mX = aX + 1 + i;
								ball.name = (aX + 1 + i).ToString() + ball.GetComponent<Ball>().mBallType.ToString() + (aY - (i / 2) + n);
								ball.tag = "Ball";
								GamePref.sInstance.mSubBall += 1;
								GamePref.sInstance.mRemainingBall += 1;
								GamePref.sInstance.mHistoryRemainingBall += 1;
							}
						}
					}
				}
			}
		}
	}
	// 创建竖线
	private void CreateVertical(int aRow,int aVertical)
	{
		// Fills rows 0 to aRow-1 with a centred band aVertical balls wide; widths outside 1–11 do
		// nothing.
		if(aVertical <= 11 && aVertical > 0) {
			List <int> aBallIndex = new List<int>();
			// One prefab index in 0–10 is drawn per column (the integer Random.Range excludes its
			// upper bound) and reused on every row, so each column keeps a single colour from top
			// to bottom.
			for(int i = 0;i < aVertical;i++) {
				int n = UnityEngine.Random.Range(0,11);
				aBallIndex.Add(n);
			}
			for(int i = 0;i < aRow;i++) {
				for(int n = 0;n < aVertical;n++) {
					// Even rows start at column (11 - aVertical)/2 and odd rows one grid column
					// further; e.g. aVertical = 5 fills columns 3–7 on even rows and 4–8 on odd
					// rows.
					if(i % 2 == 0) {
						if(!GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n].mIshaveBall) {
							GameObject ball = Instantiate (mBallPrefabs[aBallIndex[n]],mBallPrefabs[aBallIndex[n]].transform.position,Quaternion.identity) as GameObject;
							ball.transform.parent = mGameBallParent.transform;
							if(i % 2 == 0) {
								ball.transform.localPosition = new Vector3(-327 + ((11 - aVertical) / 2 + n) * 62,-45 - 54 * i,-32f);
								ball.GetComponent<Ball>().mY = (11 - aVertical) / 2 + n;
							}else {
								ball.transform.localPosition = new Vector3(-297 + ((11 - aVertical) / 2 + n - 1) * 62,-45 - 54 * i,-32f);
								ball.GetComponent<Ball>().mY = (11 - aVertical) / 2 + n;
							}
							ball.transform.localScale = new Vector3(1f,1f,1f);
							GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n].mIshaveBall = true;
							GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n].mBallType = GetBallType(aBallIndex[n]);
							ball.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n].mBallType;
							GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n].mBall = ball;
							ball.GetComponent<Ball>().mX = i;
							ball.name = i.ToString() + ball.GetComponent<Ball>().mBallType.ToString() + ((11 - aVertical) / 2 + n);
							ball.tag = "Ball";
							GamePref.sInstance.mSubBall += 1;
							GamePref.sInstance.mRemainingBall += 1;
							GamePref.sInstance.mHistoryRemainingBall += 1;
						}
					}else {
						// Occupied cells are left untouched, and the counters do not change for
						// them.
						if(!GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n + 1].mIshaveBall) {
							GameObject ball = Instantiate (mBallPrefabs[aBallIndex[n]],mBallPrefabs[aBallIndex[n]].transform.position,Quaternion.identity) as GameObject;
							ball.transform.parent = mGameBallParent.transform;
							if(i % 2 == 0) {
								ball.transform.localPosition = new Vector3(-327 + ((11 - aVertical) / 2 + n + 1) * 62,-45 - 54 * i,-32f);
								ball.GetComponent<Ball>().mY = (11 - aVertical) / 2 + n;
							}else {
								ball.transform.localPosition = new Vector3(-297 + ((11 - aVertical) / 2 + n + 1 - 1) * 62,-45 - 54 * i,-32f);
								ball.GetComponent<Ball>().mY = (11 - aVertical) / 2 + n + 1;
							}
							ball.transform.localScale = new Vector3(1f,1f,1f);
							GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n + 1].mIshaveBall = true;
							GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n + 1].mBallType = GetBallType(aBallIndex[n]);
							ball.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n + 1].mBallType;
							GamePref.sInstance.mBallfo[i,(11 - aVertical) / 2 + n + 1].mBall = ball;
							ball.GetComponent<Ball>().mX = i;
							ball.name = i.ToString() + ball.GetComponent<Ball>().mBallType.ToString() + ((11 - aVertical) / 2 + n + 1);
							ball.tag = "Ball";
							GamePref.sInstance.mSubBall += 1;
							GamePref.sInstance.mRemainingBall += 1;
							GamePref.sInstance.mHistoryRemainingBall += 1;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Maps a prefab index 0–10 to its BallType; any other index yields None.
	/// </summary>
	private GamePref.BallType GetBallType(int aIndex)
	{
		GamePref.BallType aBallType = GamePref.BallType.None;
		switch (aIndex) {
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
		return aBallType;
	}
	/// <summary>
	/// Reverse of GetBallType; None or any unlisted type returns 0, the same result as Rainbow_Red.
	/// </summary>
	private int GetBallTypeIndex(GamePref.BallType aBallType)
	{
		int aIndex = 0;
		switch (aBallType) {
		case GamePref.BallType.Rainbow_Red:
			aIndex = 0;
			break;
		case GamePref.BallType.Rainbow_Blue:
			aIndex = 1;
			break;
		case GamePref.BallType.Rainbow_Green:
			aIndex = 2;
			break;
		case GamePref.BallType.Orange:
			aIndex = 3;
			break;
		case GamePref.BallType.Red:
			aIndex = 4;
			break;
		case GamePref.BallType.Yellow:
			aIndex = 5;
			break;
		case GamePref.BallType.Cyan:
			aIndex = 6;
			break;
		case GamePref.BallType.Gray:
			aIndex = 7;
			break;
		case GamePref.BallType.Blue:
			aIndex = 8;
			break;
		case GamePref.BallType.Green:
			aIndex = 9;
			break;
		case GamePref.BallType.Purple:
			aIndex = 10;
			break;
		default:
			break;
		}
		return aIndex;
	}
	/// <summary>
	/// Chooses a prefab index for cell (aX, aY) by collecting the distinct non-None types of up to
	/// six neighbours: left, right, two above and two below.
	/// </summary>
	private int CreateBallRules(int aX,int aY)
	{
		int aBallIndex = 0;
		List<GamePref.BallType> aBallTypes = new List<GamePref.BallType>();
		// Which diagonal column is checked depends on row parity, and mIsCreateFirstPosition swaps
		// the rule: when it is set, odd rows look at column aY+1 above and below; when it is
		// clear, even rows do. The other rows use aY-1.
		if(GamePref.sInstance.mIsCreateFirstPosition) {
			if(aX % 2 != 0) {
				// The Contains check keeps each colour only once, so the list length counts
				// distinct neighbour colours.
				if(aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1,aY].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX - 1,aY].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX - 1,aY].mBallType);
				}
				if(aX - 1 >= 0 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX - 1,aY + 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX - 1,aY + 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX - 1,aY + 1].mBallType);
				}
				if(aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX,aY - 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX,aY - 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX,aY - 1].mBallType);
				}
				if(aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX,aY + 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX,aY + 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX,aY + 1].mBallType);
				}
				if(aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1,aY].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX + 1,aY].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX + 1,aY].mBallType);
				}
				if(aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1,aY + 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX + 1,aY + 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX + 1,aY + 1].mBallType);
				}
			}else {
				if(aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1,aY].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX - 1,aY].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX - 1,aY].mBallType);
				}
				if(aX - 1 >= 0 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1,aY - 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX - 1,aY - 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX - 1,aY - 1].mBallType);
				}
				if(aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX,aY - 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX,aY - 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX,aY - 1].mBallType);
				}
				if(aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX,aY + 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX,aY + 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX,aY + 1].mBallType);
				}
				if(aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1,aY].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX + 1,aY].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX + 1,aY].mBallType);
				}
				if(aX + 1 < 100 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1,aY - 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX + 1,aY - 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX + 1,aY - 1].mBallType);
				}
			}
		}else {
			if(aX % 2 == 0) {
				if(aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1,aY].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX - 1,aY].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX - 1,aY].mBallType);
				}
				if(aX - 1 >= 0 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX - 1,aY + 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX - 1,aY + 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX - 1,aY + 1].mBallType);
				}
				if(aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX,aY - 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX,aY - 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX,aY - 1].mBallType);
				}
				if(aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX,aY + 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX,aY + 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX,aY + 1].mBallType);
				}
				if(aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1,aY].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX + 1,aY].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX + 1,aY].mBallType);
				}
				if(aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1,aY + 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX + 1,aY + 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX + 1,aY + 1].mBallType);
				}
			}else {
				if(aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1,aY].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX - 1,aY].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX - 1,aY].mBallType);
				}
				if(aX - 1 >= 0 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1,aY - 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX - 1,aY - 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX - 1,aY - 1].mBallType);
				}
				if(aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX,aY - 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX,aY - 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX,aY - 1].mBallType);
				}
				if(aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX,aY + 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX,aY + 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX,aY + 1].mBallType);
				}
				if(aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1,aY].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX + 1,aY].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX + 1,aY].mBallType);
				}
				if(aX + 1 < 100 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1,aY - 1].mBallType != GamePref.BallType.None && !aBallTypes.Contains(GamePref.sInstance.mBallfo[aX + 1,aY - 1].mBallType)) {
					aBallTypes.Add(GamePref.sInstance.mBallfo[aX + 1,aY - 1].mBallType);
				}
			}
		}
		// With no coloured neighbours, the index comes from mBallIndex1, which must hold at least
		// one entry or the lookup throws.
		if(aBallTypes.Count > 0) {
			GamePref.BallType aBallType = GamePref.BallType.None;
			// Exactly five distinct neighbour colours always copy one of them, chosen uniformly.
			if(aBallTypes.Count == 5) {
				aBallType = aBallTypes[UnityEngine.Random.Range(0,aBallTypes.Count)];
			}else {
				// Otherwise m is drawn from 0–100 (101 values), and a neighbour colour is copied
				// when m is below 70 + 6 × (count − 1): one colour gives 70/101, three give
				// 82/101, six give 100/101. Any other roll falls back to a random entry of
				// mBallIndex1.
				int m = UnityEngine.Random.Range(0,101);
				if(m < (70 + (6 * (aBallTypes.Count - 1)))) {
					aBallType = aBallTypes[UnityEngine.Random.Range(0,aBallTypes.Count)];
				}else {
					aBallIndex = mBallIndex1[UnityEngine.Random.Range(0,mBallIndex1.Count)];
					return aBallIndex;
				}
			}
			// Uses the same mapping as GetBallTypeIndex, except that a type with no case here
			// falls back to a mBallIndex1 draw instead of 0.
			switch(aBallType) {
			case GamePref.BallType.Rainbow_Red:
				aBallIndex = 0;
				return aBallIndex;
			case GamePref.BallType.Rainbow_Blue:
				aBallIndex = 1;
				return aBallIndex;
			case GamePref.BallType.Rainbow_Green:
				aBallIndex = 2;
				return aBallIndex;
			case GamePref.BallType.Orange:
				aBallIndex = 3;
				return aBallIndex;
			case GamePref.BallType.Red:
				aBallIndex = 4;
				return aBallIndex;
			case GamePref.BallType.Yellow:
				aBallIndex = 5;
				return aBallIndex;
			case GamePref.BallType.Blue:
				aBallIndex = 8;
				return aBallIndex;
			case GamePref.BallType.Green:
				aBallIndex = 9;
				return aBallIndex;
			case GamePref.BallType.Cyan:
				aBallIndex = 6;
				return aBallIndex;
			case GamePref.BallType.Purple:
				aBallIndex = 10;
				return aBallIndex;
			case GamePref.BallType.Gray:
				aBallIndex = 7;
				return aBallIndex;
			default:
				aBallIndex = mBallIndex1[UnityEngine.Random.Range(0,mBallIndex1.Count)];
				return aBallIndex;
			}
		}else {
			aBallIndex = mBallIndex1[UnityEngine.Random.Range(0,mBallIndex1.Count)];
			return aBallIndex;
		}
	}
	// 背景后面的弹球重来
	public void FailedSceneContinue()
	{
		// Lifts the ball field 330 units over one second and then resumes play; the pending
		// destroy and landing lists are cleared before the move starts.
		float mNowy = mGameBallParent.transform.localPosition.y;
		float mNowx = mGameBallParent.transform.localPosition.x;
		float mNowz = mGameBallParent.transform.localPosition.z;
		GamePref.sInstance.mDestoryBall.Clear();
		GamePref.sInstance.mIsLandingBall.Clear();
		// mIsLandingBall is used as a ring of ten lists: if the current slot holds entries, the
		// index advances, wrapping from 9 back to 0, and the newly selected slot is emptied.
		if(mIsLandingBall[mIsLandBallListIndex].Count > 0) {
			mIsLandBallListIndex++;
			if(mIsLandBallListIndex > 9)  mIsLandBallListIndex = 0;
			mIsLandingBall[mIsLandBallListIndex].Clear();
		}
		// The lower border's collider stays off for the whole tween and is only switched back on
		// in the completion callback.
		mFollowingBorder.GetComponent<BoxCollider2D>().enabled = false;
		mGameBallParent.transform.DOLocalMoveY(mNowy + 330f,1f).OnComplete(
			() => {
				// Once more than 18 rows exist, DestoryRow removes 5 rows when mNowShowRow exceeds
				// 2 and 2 rows otherwise, and mNowShowRow grows by the same amount.
				if(GamePref.sInstance.mNowMaxRow > 18) {
					if(GamePref.sInstance.mNowShowRow > 2) {
						DestoryRow(5);
						GamePref.sInstance.mNowShowRow += 5;
					}else {
						DestoryRow(2);
						GamePref.sInstance.mNowShowRow += 2;
					}
				}
			// This callback runs only after the tween ends, so the state becomes StartGame one
			// second after the call rather than at once.
			GameObject.Find ("GameScenCanvas/GameSceneParent/Parent").GetComponent<Parent>().SaveYPosition ();
			GamePref.sInstance.mGameState = GamePref.GameState.StartGame;
			mFollowingBorder.GetComponent<BoxCollider2D>().enabled = true;
			GamePref.sInstance.mIsWarning = false;
			InitBoardIsFinded ();
			InitBorderSprite ();
		});
	}
	// 得到位置
	void GetPosition()
	{
		// GetComputePositionDivice100 returns positions divided by 100, so they are scaled back up
		// here.
		float mAboveBorderY = mAboveBorder.GetComponent<DD.DDPositionAt>().GetComputePositionDivice100().y * 100f;
		float mFollowingBorderY = mFollowingBorder.GetComponent<DD.DDPositionAt>().GetComputePositionDivice100().y * 100f;
		// The scene parent spans the width from getScreenW_屏幕宽(true) and the gap between the
		// borders minus 7, and it is centred between them; e.g. borders at 500 and -300 give a
		// height of 793 and a y of 100.
		GameObject.Find ("GameScenCanvas/GameSceneParent").GetComponent<RectTransform>().sizeDelta = new Vector2(DD.DDPositionAt.getScreenW_屏幕宽(true),mAboveBorderY - mFollowingBorderY - 7f);
		GameObject.Find ("GameScenCanvas/GameSceneParent").transform.localPosition = new Vector3(0,mAboveBorderY - ((mAboveBorderY - mFollowingBorderY) / 2f));
		// mTanX is half that width, and mTanY is the lower border's y minus mStartPosition's y.
		mTanX = DD.DDPositionAt.getScreenW_屏幕宽(true) / 2f;
		mTanY = (mFollowingBorder.GetComponent<DD.DDPositionAt>().GetComputePositionDivice100().y * 100f) - (mStartPosition.GetComponent<DD.DDPosition>().GetComputePositionDivice100().y * 100f);
	}
	// 初始化这个码畅
	public void InitBorderSprite()
	{
		// Resets both borders to the first two entries of mFollowingSprites; FailedSceneContinue
		// calls this as its final step.
		mAboveBorder.GetComponent<Image> ().sprite = mFollowingSprites [0];
		mFollowingBorder.GetComponent<Image> ().sprite = mFollowingSprites [1];
	}
	// 显示tipe
	private void ShowTipe(int aDestory)
	{
		// Shows a praise popup for large clears. From 14 to 19 it uses sprite 0 and the Great
		// sound, from 20 to 29 sprite 1 and Nice, and from 30 up sprite 2 and Wonderful; e.g.
		// aDestory = 25 picks sprite 1. Below 14 nothing is shown.
		if(aDestory >= 14) {
			mTipe[0].SetActive(true);
		}
		if(aDestory >= 30) {
			GamePool.SpawnPlayAudio_Wonderful的声音 (this);
			// mTipe[1] gets the same sprite and native size but is not activated or animated here.
			mTipe[0].GetComponent<Image>().sprite = mTipeSprites[2];
			mTipe[1].GetComponent<Image>().sprite = mTipeSprites[2];
			mTipe[0].GetComponent<Image>().SetNativeSize();
			mTipe[1].GetComponent<Image>().SetNativeSize();
			mTipe[0].GetComponent<Animator>().enabled = true;
		}else if(aDestory >= 20) {
			GamePool.SpawnPlayAudio_Nice的声音 (this);
			mTipe[0].GetComponent<Image>().sprite = mTipeSprites[1];
			mTipe[1].GetComponent<Image>().sprite = mTipeSprites[1];
			mTipe[0].GetComponent<Image>().SetNativeSize();
			mTipe[1].GetComponent<Image>().SetNativeSize();
			mTipe[0].GetComponent<Animator>().enabled = true;
		}else if(aDestory >= 14) {
			GamePool.SpawnPlayAudio_Great的声音 (this);
			mTipe[0].GetComponent<Image>().sprite = mTipeSprites[0];
			mTipe[1].GetComponent<Image>().sprite = mTipeSprites[0];
			mTipe[0].GetComponent<Image>().SetNativeSize();
			mTipe[1].GetComponent<Image>().SetNativeSize();
			mTipe[0].GetComponent<Animator>().enabled = true;
		}
		// The delayed reset is scheduled on every call, including below 14, so mDestoryCount
		// returns to 0 and the popup hides 1.1 seconds after any call.
		this.DelayCall((1.1f),()=>{
			mTipe[0].GetComponent<Animator>().enabled = false;
			mTipe[0].SetActive(false);
			mDestoryCount = 0;
		});
	}
	/// <summary>
	/// The data argument is ignored; the label mNumber[2] is simply refreshed from mCoinCont.
	/// </summary>
	private void ShowCoinCount(object data)
	{
		mNumber[2].text = GamePref.sInstance.mCoinCont.ToString();
	}
}
