/*
 * Builds, scrolls, saves and loads a ball grid kept in GamePref.sInstance.mBallfo, a 2D array of
 * cells indexed [row, column], with each ball instantiated under mGameBallParent at 62 units per
 * column and 54 per row. Alternate rows use a shifted x formula, and which parity is shifted
 * depends on mIsCreateFirstPosition. mBallfo1 is a second grid of the same kind: the two copy
 * methods move cell state between the grids, and SaveBoard writes mBallfo1 to a level file and
 * then clears it. Rows above the visible band are hidden with SetActive(false) and shown again
 * three or one at a time as mNowShowRow falls, which ChangeNowAcrossRow drives while it slides the
 * parent down.
 */
using System;
using System.Collections.Generic;
using DD;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class GameAI : MonoBehaviour
{
	/// <summary>
	/// Instantiates one ball for every occupied cell of mBallfo and links the new GameObject back
	/// into that cell, so this is the step that fills mBall for a grid whose types were set
	/// elsewhere.
	/// </summary>
	private void CreateBallByBallfo()
	{
		bool isFirstPosition = GamePref.sInstance.mIsCreateFirstPosition;
		for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
		{
			for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
			{
				if (!GamePref.sInstance.mBallfo[i, j].mIshaveBall)
				{
					continue;
				}
				// Any BallType not matched below, None included, falls back to prefab 0.
				int prefabIndex = 0;
				switch (GamePref.sInstance.mBallfo[i, j].mBallType)
				{
				case GamePref.BallType.Rainbow_Red:
					prefabIndex = 0;
					break;
				case GamePref.BallType.Rainbow_Blue:
					prefabIndex = 1;
					break;
				case GamePref.BallType.Rainbow_Green:
					prefabIndex = 2;
					break;
				case GamePref.BallType.Orange:
					prefabIndex = 3;
					break;
				case GamePref.BallType.Red:
					prefabIndex = 4;
					break;
				case GamePref.BallType.Yellow:
					prefabIndex = 5;
					break;
				case GamePref.BallType.Cyan:
					prefabIndex = 6;
					break;
				case GamePref.BallType.Gray:
					prefabIndex = 7;
					break;
				case GamePref.BallType.Blue:
					prefabIndex = 8;
					break;
				case GamePref.BallType.Green:
					prefabIndex = 9;
					break;
				case GamePref.BallType.Purple:
					prefabIndex = 10;
					break;
				}
				GameObject ball = UnityEngine.Object.Instantiate<GameObject>(this.mBallPrefabs[prefabIndex], this.mBallPrefabs[prefabIndex].transform.position, Quaternion.identity);
				ball.transform.parent = this.mGameBallParent.transform;
				// With mIsCreateFirstPosition false, even rows use the full layout, so cell (0,3)
				// lands at x = -327 + 3*62 = -141, y = -45. Odd row cell (1,3) uses the other
				// formula and lands at x = -297 + 2*62 = -173, y = -99.
				bool isFullRow = isFirstPosition ? (i % 2 != 0) : (i % 2 == 0);
				if (isFullRow)
				{
					ball.transform.localPosition = new Vector3((float)(-327 + j * 62), (float)(-45 - 54 * i), -32f);
				}
				else
				{
					ball.transform.localPosition = new Vector3((float)(-297 + (j - 1) * 62), (float)(-45 - 54 * i), -32f);
				}
				ball.transform.localScale = new Vector3(1f, 1f, 1f);
				Ball ballComponent = ball.GetComponent<Ball>();
				ballComponent.mBallType = GamePref.sInstance.mBallfo[i, j].mBallType;
				GamePref.sInstance.mBallfo[i, j].mBall = ball;
				ballComponent.mX = i;
				ballComponent.mY = j;
				// The name is row, type and column run together, for example "3Red5".
				ball.name = ballComponent.mX.ToString() + ballComponent.mBallType.ToString() + ballComponent.mY;
				ball.tag = "Ball";
				// mSkinIndex must be a valid index into this ball's mBallMaterials.
				ballComponent.GetShowGameObject().GetComponent<Renderer>().material = ballComponent.mBallMaterials[GamePref.sInstance.mSkinIndex];
				// These counters only grow here, so they must be reset before a fresh build or
				// they will include balls from an earlier board.
				GamePref.sInstance.mSubBall++;
				GamePref.sInstance.mRemainingBall++;
				GamePref.sInstance.mHistoryRemainingBall++;
			}
		}
	}

	/// <summary>
	/// Scans rows from the bottom up and acts only on the lowest occupied row, then returns. If the
	/// grid is empty, nothing changes. The expression (parent y - 443) / 54 converts the parent's
	/// scroll into rows, so a parent y of 875 reads as 8 rows.
	/// </summary>
	private void ChangeNowAcrossRow()
	{
		for (int i = GamePref.sInstance.mBallfo.GetLength(0) - 1; i >= 0; i--)
		{
			for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
			{
				if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
				{
					// mNowMaxRow is one past the lowest occupied row index, which makes it a row
					// count.
					this.mNowMaxRow = i + 1;
					// The warning is cleared only when the stored row count has dropped by more
					// than two rows since the last call.
					if (GamePref.sInstance.mNowMaxRow - 2 > this.mNowMaxRow)
					{
						GamePref.sInstance.mIsWarning = false;
					}
					GamePref.sInstance.mNowMaxRow = this.mNowMaxRow;
					if (this.mNowMaxRow > 5 && (this.mGameBallParent.transform.localPosition.y - 443f) / 54f > (float)(this.mNowMaxRow - 5))
					{
						GamePref.sInstance.AddSpeed = true;
					}
					// The scroll has passed the lowest occupied row. For example, 8 > 7 when
					// mNowMaxRow is 7, so three more hidden rows are revealed and the parent
					// slides down 162 units.
					if ((this.mGameBallParent.transform.localPosition.y - 443f) / 54f > (float)this.mNowMaxRow)
					{
						// CreateThreeRow reads mNowShowRow before the decrement below, so it
						// reveals the three rows just above the current band.
						this.CreateThreeRow();
						GamePref.sInstance.mIsSaveYPosition = false;
						if (GamePref.sInstance.mNowShowRow > 3)
						{
							GamePref.sInstance.mNowShowRow -= 3;
						}
						else
						{
							GamePref.sInstance.mNowShowRow = 0;
						}
						// The 0.2 s tween saves the new Y in its callback and repeats the check
						// once. A single call therefore moves the board at most two steps of three
						// rows.
						this.mGameBallParent.transform.DOLocalMoveY(this.mGameBallParent.transform.localPosition.y - 54f * 3f, 0.2f, false).OnComplete(delegate
						{
							// This relies on an object existing at exactly this scene path with a
							// Parent component; otherwise Find or GetComponent yields null and the
							// call fails.
							GameObject.Find("GameScenCanvas/GameSceneParent/Parent").GetComponent<Parent>().SaveYPosition();
							GamePref.sInstance.mIsSaveYPosition = true;
							if ((this.mGameBallParent.transform.localPosition.y - 443f) / 54f > (float)this.mNowMaxRow)
							{
								this.CreateThreeRow();
								GamePref.sInstance.mIsSaveYPosition = false;
								if (GamePref.sInstance.mNowShowRow > 3)
								{
									GamePref.sInstance.mNowShowRow -= 3;
								}
								else
								{
									GamePref.sInstance.mNowShowRow = 0;
								}
								this.mGameBallParent.transform.DOLocalMoveY(this.mGameBallParent.transform.localPosition.y - 54f * 3f, 0.2f, false).OnComplete(delegate()
								{
									GameObject.Find("GameScenCanvas/GameSceneParent/Parent").GetComponent<Parent>().SaveYPosition();
									GamePref.sInstance.mIsSaveYPosition = true;
									// After the second step only the speed-up check is repeated,
									// not another reveal.
									if ((this.mGameBallParent.transform.localPosition.y - 443f) / 54f > (float)(this.mNowMaxRow - 5))
									{
										GamePref.sInstance.AddSpeed = true;
									}
								});
							}
						});
						return;
					}
					return;
				}
			}
		}
	}

	/// <summary>
	/// Records the board in mBallfo1 as a new level variant. It reads LevelCount.txt beside the
	/// data folder and takes the next variant index, or 0 if there is none yet. It then writes
	/// every occupied cell to "{level}_{index}.txt" and finally clears mBallfo1.
	/// </summary>
	public void SaveBoard()
	{
		DDIni ddini = new DDIni();
		DDIni ddini2 = new DDIni();
		int num = -1;
		string text = Application.dataPath + "/../Level/LevelCount.txt";
		// The level key is MaxOpenedLevel - 1. With MaxOpenedLevel 5 and Level_Count4 = 2 stored,
		// num becomes 3 and the board goes to "4_3.txt".
		int num2 = GamePref.sInstance.MaxOpenedLevel;
		num2--;
		ddini2.OpenFromFullPath(text);
		if (ddini2.HasContent())
		{
			if (ddini2.ContainsKey("Level_Count" + num2))
			{
				num = ddini2.GetInt("Level_Count" + num2, 0);
				num++;
			}
			else
			{
				num = 0;
			}
			ddini2.SetValue("Level_Count" + num2, num);
			text = Application.dataPath + "/../Level/LevelCount.txt";
			ddini2.WriteToFullPath(text);
		}
		else
		{
			num = 0;
			ddini2.SetValue("Level_Count" + num2, num);
			text = Application.dataPath + "/../Level/LevelCount.txt";
			ddini2.WriteToFullPath(text);
		}
		int num3 = 0;
		int num4 = 0;
		for (int i = 0; i < GamePref.sInstance.mBallfo1.GetLength(0); i++)
		{
			// flag marks rows holding at least one ball. mMaxRow therefore counts non-empty rows,
			// not the highest row index, so rows with gaps give a smaller number.
			bool flag = false;
			for (int j = 0; j < GamePref.sInstance.mBallfo1.GetLength(1); j++)
			{
				if (GamePref.sInstance.mBallfo1[i, j].mIshaveBall)
				{
					flag = true;
					// Each ball gets sequential keys, mBallTypeN and mBallPositionN, with the
					// position written as "row,col", which is the format CreateBoardFromInfo
					// parses.
					ddini.SetValue("mBallType" + num3, this.GetBallTypeIndex(GamePref.sInstance.mBallfo1[i, j].mBallType));
					ddini.SetValue("mBallPosition" + num3, i.ToString() + "," + j.ToString());
					num3++;
				}
			}
			if (flag)
			{
				num4++;
			}
		}
		ddini.SetValue("mBallCount", num3);
		ddini.SetValue("mMaxRow", num4);
		text = string.Concat(new string[]
		{
			Application.dataPath,
			"/../Level/",
			num2.ToString(),
			"_",
			num.ToString(),
			".txt"
		});
		ddini.WriteToFullPath(text);
		// The scratch grid is cleared only after the file is written.
		this.InitBoardArray1();
	}

	/// <summary>
	/// Loads a saved variant for the current level from Resources and builds its balls straight
	/// into mBallfo, setting the ball counters to the loaded count.
	/// </summary>
	public void CreateBoardFromInfo()
	{
		DDIni ddini = new DDIni();
		ddini.OpenFromResources("Level/LevelCount");
		// This key uses MaxOpenedLevel itself, while SaveBoard writes under MaxOpenedLevel - 1.
		int @int = ddini.GetInt("Level_Count" + GamePref.sInstance.MaxOpenedLevel, 0);
		int num;
		if (@int > 0)
		{
			// The integer Random.Range excludes its upper bound, so a stored count of 3 picks a
			// variant from 0 to 3 inclusive.
			num = UnityEngine.Random.Range(0, @int + 1);
		}
		else
		{
			num = 0;
		}
		GamePref.sInstance.mNowLevelIndex = num;
		int num2 = 0;
		int num3 = -1;
		int num4 = -1;
		int type = 0;
		string text = "Level/" + GamePref.sInstance.MaxOpenedLevel + "_" + num;
		ddini.OpenFromResources(text);
		num2 = ddini.GetInt("mBallCount", 0);
		// A missing or empty file returns here, leaving the grid and counters untouched.
		if (num2 <= 0)
		{
			return;
		}
		for (int i = 0; i < num2; i++)
		{
			type = ddini.GetInt("mBallType" + i, 0);
			string @string = ddini.GetString("mBallPosition" + i, string.Empty);
			// A position without a comma or with non-numeric parts throws here.
			num3 = int.Parse(@string.Split(new char[]
			{
				','
			})[0]);
			num4 = int.Parse(@string.Split(new char[]
			{
				','
			})[1]);
			// The stored type number indexes mBallPrefabs directly, and GetBallType converts the
			// same number for the grid cell.
			GameObject original = UnityEngine.Object.Instantiate<GameObject>(this.mBallPrefabs[type], this.mBallPrefabs[type].transform.position, Quaternion.identity);
			original.transform.parent = this.mGameBallParent.transform;
			// This uses the same parity layout as CreateBallByBallfo, so loaded balls line up with
			// generated ones.
			if (!GamePref.sInstance.mIsCreateFirstPosition)
			{
				if (num3 % 2 == 0)
				{
					original.transform.localPosition = new Vector3((float)(-327 + num4 * 62), (float)(-45 - 54 * num3), -32f);
					original.GetComponent<Ball>().mY = num4;
				}
				else
				{
					original.transform.localPosition = new Vector3((float)(-297 + (num4 - 1) * 62), (float)(-45 - 54 * num3), -32f);
					original.GetComponent<Ball>().mY = num4;
				}
			}
			else if (num3 % 2 != 0)
			{
				original.transform.localPosition = new Vector3((float)(-327 + num4 * 62), (float)(-45 - 54 * num3), -32f);
				original.GetComponent<Ball>().mY = num4;
			}
			else
			{
				original.transform.localPosition = new Vector3((float)(-297 + (num4 - 1) * 62), (float)(-45 - 54 * num3), -32f);
				original.GetComponent<Ball>().mY = num4;
			}
			original.transform.localScale = new Vector3(1f, 1f, 1f);
			// Cells are only set, never cleared, so the grid should be empty before loading or old
			// cells remain occupied.
			GamePref.sInstance.mBallfo[num3, num4].mIshaveBall = true;
			GamePref.sInstance.mBallfo[num3, num4].mBallType = this.GetBallType(type);
			original.GetComponent<Ball>().mX = num3;
			original.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[num3, num4].mBallType;
			GamePref.sInstance.mBallfo[num3, num4].mBall = original;
			original.name = num3.ToString() + original.GetComponent<Ball>().mBallType.ToString() + num4;
			original.tag = "Ball";
			original.GetComponent<Ball>().GetShowGameObject().GetComponent<Renderer>().material = original.GetComponent<Ball>().mBallMaterials[GamePref.sInstance.mSkinIndex];
		}
		// The skin event is sent once, after every ball exists.
		DDEvent.SendEvent(GameEventType.ChangeBallSkin_修改小球的皮肤, null);
		GamePref.sInstance.mSubBall = num2;
		GamePref.sInstance.mRemainingBall = num2;
		GamePref.sInstance.mHistoryRemainingBall = num2;
		GamePref.sInstance.mMaxRow = ddini.GetInt("mMaxRow", 0);
	}

	/// <summary>
	/// Resets every scratch cell to empty. Ball references are dropped, not destroyed, so the
	/// GameObjects stay alive through mBallfo.
	/// </summary>
	public void InitBoardArray1()
	{
		for (int i = 0; i < GamePref.sInstance.mBallfo1.GetLength(0); i++)
		{
			for (int j = 0; j < GamePref.sInstance.mBallfo1.GetLength(1); j++)
			{
				GamePref.sInstance.mBallfo1[i, j].mBallType = GamePref.BallType.None;
				GamePref.sInstance.mBallfo1[i, j].mIshaveBall = false;
				GamePref.sInstance.mBallfo1[i, j].mIsFinded = false;
				GamePref.sInstance.mBallfo1[i, j].mBall = null;
			}
		}
	}

	/// <summary>
	/// Copies mBallfo into mBallfo1. Both grids then point to the same ball GameObjects, and
	/// mIsFinded is always reset to false.
	/// </summary>
	private void CopyBoardArray1()
	{
		for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++)
		{
			for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++)
			{
				GamePref.sInstance.mBallfo1[i, j].mIshaveBall = GamePref.sInstance.mBallfo[i, j].mIshaveBall;
				GamePref.sInstance.mBallfo1[i, j].mIsFinded = false;
				GamePref.sInstance.mBallfo1[i, j].mBall = GamePref.sInstance.mBallfo[i, j].mBall;
				GamePref.sInstance.mBallfo1[i, j].mBallType = GamePref.sInstance.mBallfo[i, j].mBallType;
			}
		}
	}

	/// <summary>
	/// Mirror of CopyBoardArray1: restores mBallfo from mBallfo1 using the shared GameObject
	/// references.
	/// </summary>
	private void CopyBoardArray()
	{
		for (int i = 0; i < GamePref.sInstance.mBallfo1.GetLength(0); i++)
		{
			for (int j = 0; j < GamePref.sInstance.mBallfo1.GetLength(1); j++)
			{
				GamePref.sInstance.mBallfo[i, j].mIshaveBall = GamePref.sInstance.mBallfo1[i, j].mIshaveBall;
				GamePref.sInstance.mBallfo[i, j].mIsFinded = false;
				GamePref.sInstance.mBallfo[i, j].mBall = GamePref.sInstance.mBallfo1[i, j].mBall;
				GamePref.sInstance.mBallfo[i, j].mBallType = GamePref.sInstance.mBallfo1[i, j].mBallType;
			}
		}
	}

	public GameObject GetTestButton1()
	{
		return this.TestButton[0];
	}

	public float GetTanX()
	{
		return this.mTanX;
	}

	public float GetTanY()
	{
		return this.mTanY;
	}

	/// <summary>
	/// Draws distinct entries from a copy of mBallIndex0 into mBallIndex1 without replacement. The
	/// number drawn depends on the level tier: 5 up to level 10, 5/6/7 up to 50, and 6/7/8 up to
	/// 100. Above level 100 nothing is added. mBallIndex0 must hold at least that many entries, or
	/// list[item] throws once the copy runs out. mBallIndex1 is appended to, not cleared.
	/// </summary>
	private void ChangeBallTypeCount()
	{
		int item = 0;
		List<int> list = new List<int>();
		for (int i = 0; i < this.mBallIndex0.Count; i++)
		{
			list.Add(this.mBallIndex0[i]);
		}
		if (GamePref.sInstance.MaxOpenedLevel <= 10)
		{
			for (int j = 0; j < 5; j++)
			{
				item = UnityEngine.Random.Range(0, list.Count);
				this.mBallIndex1.Add(list[item]);
				list.RemoveAt(item);
			}
			return;
		}
		if (GamePref.sInstance.MaxOpenedLevel <= 50)
		{
			// Range(0, 101) yields 0 to 100. A value up to 25 has a 26/101 chance, up to 60 has
			// 35/101, and the rest has 40/101.
			int num = UnityEngine.Random.Range(0, 101);
			if (num <= 25)
			{
				for (int k = 0; k < 5; k++)
				{
					item = UnityEngine.Random.Range(0, list.Count);
					this.mBallIndex1.Add(list[item]);
					list.RemoveAt(item);
				}
				return;
			}
			if (num <= 60)
			{
				for (int l = 0; l < 6; l++)
				{
					item = UnityEngine.Random.Range(0, list.Count);
					this.mBallIndex1.Add(list[item]);
					list.RemoveAt(item);
				}
				return;
			}
			if (num <= 100)
			{
				for (int m = 0; m < 7; m++)
				{
					item = UnityEngine.Random.Range(0, list.Count);
					this.mBallIndex1.Add(list[item]);
					list.RemoveAt(item);
				}
				return;
			}
		}
		else if (GamePref.sInstance.MaxOpenedLevel <= 100)
		{
			int num2 = UnityEngine.Random.Range(0, 101);
			if (num2 <= 25)
			{
				for (int n = 0; n < 6; n++)
				{
					item = UnityEngine.Random.Range(0, list.Count);
					this.mBallIndex1.Add(list[item]);
					list.RemoveAt(item);
				}
				return;
			}
			if (num2 <= 60)
			{
				for (int num3 = 0; num3 < 7; num3++)
				{
					item = UnityEngine.Random.Range(0, list.Count);
					this.mBallIndex1.Add(list[item]);
					list.RemoveAt(item);
				}
				return;
			}
			if (num2 <= 100)
			{
				for (int num4 = 0; num4 < 8; num4++)
				{
					item = UnityEngine.Random.Range(0, list.Count);
					this.mBallIndex1.Add(list[item]);
					list.RemoveAt(item);
				}
			}
		}
	}

	/// <summary>
	/// Hides, without destroying, every row above the last ten and records how many rows are
	/// hidden. With mMaxRow 15, rows 0 to 4 are deactivated and mNowShowRow becomes 5.
	/// </summary>
	public void DestoryAboveBorderFourRowBall()
	{
		if (GamePref.sInstance.mMaxRow <= 10)
		{
			return;
		}
		GamePref.sInstance.mNowShowRow = GamePref.sInstance.mMaxRow - 10;
		for (int i = 0; i < GamePref.sInstance.mMaxRow - 10; i++)
		{
			// The grid width is fixed at 12 columns here and in the show/hide methods below.
			for (int j = 0; j < 12; j++)
			{
				if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
				{
					GamePref.sInstance.mBallfo[i, j].mBall.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Hides aRow rows starting at mNowShowRow and leaves mNowShowRow unchanged. The range must
	/// stay inside the grid.
	/// </summary>
	public void DestoryRow(int aRow)
	{
		for (int i = GamePref.sInstance.mNowShowRow; i < GamePref.sInstance.mNowShowRow + aRow; i++)
		{
			for (int j = 0; j < 12; j++)
			{
				if (GamePref.sInstance.mBallfo[i, j].mIshaveBall)
				{
					GamePref.sInstance.mBallfo[i, j].mBall.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Re-activates the three hidden rows just above mNowShowRow, or every row above it when three
	/// or fewer are hidden. It does not change mNowShowRow, so the caller must lower it afterwards.
	/// Both mIsCreateFirstPosition branches do the same work. With mNowShowRow 5 it shows rows 4, 3
	/// and 2; with 3 it shows rows 0, 1 and 2. Skins are reapplied when mIsChangeSkin is set.
	/// </summary>
	public void CreateThreeRow()
	{
		if (GamePref.sInstance.mNowShowRow > 3)
		{
			if (GamePref.sInstance.mIsCreateFirstPosition)
			{
				for (int i = GamePref.sInstance.mNowShowRow - 1; i > GamePref.sInstance.mNowShowRow - 4; i--)
				{
					for (int j = 0; j < 12; j++)
					{
						if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mBall != null)
						{
							GamePref.sInstance.mBallfo[i, j].mBall.SetActive(true);
							if (GamePref.sInstance.mIsChangeSkin)
							{
								GamePref.sInstance.mBallfo[i, j].mBall.GetComponent<Ball>().ChangeBallSkin(null);
							}
						}
					}
				}
				return;
			}
			for (int k = GamePref.sInstance.mNowShowRow - 1; k > GamePref.sInstance.mNowShowRow - 4; k--)
			{
				for (int l = 0; l < 12; l++)
				{
					if (GamePref.sInstance.mBallfo[k, l].mIshaveBall && GamePref.sInstance.mBallfo[k, l].mBall != null)
					{
						GamePref.sInstance.mBallfo[k, l].mBall.SetActive(true);
						if (GamePref.sInstance.mIsChangeSkin)
						{
							GamePref.sInstance.mBallfo[k, l].mBall.GetComponent<Ball>().ChangeBallSkin(null);
						}
					}
				}
			}
			return;
		}
		else
		{
			if (GamePref.sInstance.mIsCreateFirstPosition)
			{
				for (int m = 0; m < GamePref.sInstance.mNowShowRow; m++)
				{
					for (int n = 0; n < 12; n++)
					{
						if (GamePref.sInstance.mBallfo[m, n].mIshaveBall && GamePref.sInstance.mBallfo[m, n].mBall != null)
						{
							GamePref.sInstance.mBallfo[m, n].mBall.SetActive(true);
							if (GamePref.sInstance.mIsChangeSkin)
							{
								GamePref.sInstance.mBallfo[m, n].mBall.GetComponent<Ball>().ChangeBallSkin(null);
							}
						}
					}
				}
				return;
			}
			for (int num = 0; num < GamePref.sInstance.mNowShowRow; num++)
			{
				for (int num2 = 0; num2 < 12; num2++)
				{
					if (GamePref.sInstance.mBallfo[num, num2].mIshaveBall && GamePref.sInstance.mBallfo[num, num2].mBall != null)
					{
						GamePref.sInstance.mBallfo[num, num2].mBall.SetActive(true);
						if (GamePref.sInstance.mIsChangeSkin)
						{
							GamePref.sInstance.mBallfo[num, num2].mBall.GetComponent<Ball>().ChangeBallSkin(null);
						}
					}
				}
			}
			return;
		}
	}

	/// <summary>
	/// Re-activates the single row just above mNowShowRow, or row 0 when one or no rows are hidden.
	/// With mNowShowRow 4 it shows row 3; with 1 or 0 it shows row 0. mNowShowRow is left for the
	/// caller to change.
	/// </summary>
	public void CreateOneRow()
	{
		if (GamePref.sInstance.mNowShowRow > 1)
		{
			if (GamePref.sInstance.mIsCreateFirstPosition)
			{
				for (int i = GamePref.sInstance.mNowShowRow - 1; i > GamePref.sInstance.mNowShowRow - 2; i--)
				{
					for (int j = 0; j < 12; j++)
					{
						if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mBall != null)
						{
							GamePref.sInstance.mBallfo[i, j].mBall.SetActive(true);
							if (GamePref.sInstance.mIsChangeSkin)
							{
								GamePref.sInstance.mBallfo[i, j].mBall.GetComponent<Ball>().ChangeBallSkin(null);
							}
						}
					}
				}
				return;
			}
			for (int k = GamePref.sInstance.mNowShowRow - 1; k > GamePref.sInstance.mNowShowRow - 2; k--)
			{
				for (int l = 0; l < 12; l++)
				{
					if (GamePref.sInstance.mBallfo[k, l].mIshaveBall && GamePref.sInstance.mBallfo[k, l].mBall != null)
					{
						GamePref.sInstance.mBallfo[k, l].mBall.SetActive(true);
						if (GamePref.sInstance.mIsChangeSkin)
						{
							GamePref.sInstance.mBallfo[k, l].mBall.GetComponent<Ball>().ChangeBallSkin(null);
						}
					}
				}
			}
			return;
		}
		else
		{
			if (GamePref.sInstance.mIsCreateFirstPosition)
			{
				for (int m = 0; m < 1; m++)
				{
					for (int n = 0; n < 12; n++)
					{
						if (GamePref.sInstance.mBallfo[m, n].mIshaveBall && GamePref.sInstance.mBallfo[m, n].mBall != null)
						{
							GamePref.sInstance.mBallfo[m, n].mBall.SetActive(true);
							if (GamePref.sInstance.mIsChangeSkin)
							{
								GamePref.sInstance.mBallfo[m, n].mBall.GetComponent<Ball>().ChangeBallSkin(null);
							}
						}
					}
				}
				return;
			}
			for (int num = 0; num < 1; num++)
			{
				for (int num2 = 0; num2 < 12; num2++)
				{
					if (GamePref.sInstance.mBallfo[num, num2].mIshaveBall && GamePref.sInstance.mBallfo[num, num2].mBall != null)
					{
						GamePref.sInstance.mBallfo[num, num2].mBall.SetActive(true);
						if (GamePref.sInstance.mIsChangeSkin)
						{
							GamePref.sInstance.mBallfo[num, num2].mBall.GetComponent<Ball>().ChangeBallSkin(null);
						}
					}
				}
			}
			return;
		}
	}

	/// <summary>
	/// Appends a counting tween to mScoreSequence, so it plays after any tweens already queued
	/// there. Each frame floors the value, so the text shows whole numbers stepping from aOldScore
	/// to aNewScore over aTimer seconds.
	/// </summary>
	public void ScoreAnimation(int aOldScore, int aNewScore, float aTimer)
	{
		this.mScoreSequence.Append(DOTween.To(delegate(float value)
		{
			float num = Mathf.Floor(value);
			this.mNumber[2].text = num.ToString();
		}, (float)aOldScore, (float)aNewScore, aTimer));
	}
}
