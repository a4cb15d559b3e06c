/*
 * Builds a cluster of balls on the shared grid GamePref.sInstance.mBallfo: a centre cell at row aX
 * and column aY, then, depending on aRow, the six cells around it (aRow 1) or those six plus the
 * twelve-cell ring beyond them (aRow 2). Every cell goes through the same steps. It checks range
 * and occupancy, instantiates a prefab from mBallPrefabs under mGameBallParent and positions it by
 * the row's parity. It then records the ball in mBallfo, copies its coordinates and type onto its
 * Ball component, names and tags it, and raises three counters. Odd rows sit 32 units left of even
 * rows, so which columns count as neighbours depends on whether aX is even or odd, and each case
 * splits on that first. Occupied cells keep what they hold, and if the centre is taken nothing at
 * all is placed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameAI : MonoBehaviour
{
    /// <summary>
    /// aX is the grid row, since it drives the vertical position, and aY is the column. The nine
    /// index arguments pick entries of mBallPrefabs, and any index used for a cell that actually
    /// gets placed must be valid for that array. Prefabs are chosen by where a cell appears on
    /// screen rather than by its raw grid offset, so (aX-1, aY) takes aLUpBallIndex when aX is even
    /// but aRUpBallIndex when aX is odd. Nothing is returned; the effects are the new GameObjects,
    /// the updated grid cells and the three counters. GamePref.sInstance must be set before this is
    /// called.
    /// </summary>
    private void CreateFlower(int aRow, int aCenterBallIndex, int aUpBallIndex, int aDownBallIndex, int aLeftBallIndex, int aRightBallIndex, int aRUpBallIndex, int aLUpBallIndex, int aLDownBallIndex, int aRDownBallIndex, int aX, int aY)
	{
        // Entry guard: the centre must lie in rows 0 to 49 and columns 0 to 11 and must be empty.
        // The range tests come first, so the && short-circuit keeps a negative or oversized index
        // from reaching mBallfo. When the centre already holds a ball, no neighbour is placed
        // either, even if those cells are empty; a second call with the same aX and aY therefore
        // adds nothing.
        if (aX >= 0 && aX < 50 && aY >= 0 && aY < 12 && !GamePref.sInstance.mBallfo[aX,aY].mIshaveBall)
        {
	    	// The prefab's own position and identity rotation are only a starting point; the local
	    	// position is overwritten below once the ball has its parent. GetComponent<Ball>() is
	    	// read on the result repeatedly, so each prefab used here must carry a Ball component.
	    	GameObject	aInstantiatedGO = GameObject.Instantiate(mBallPrefabs[aCenterBallIndex],mBallPrefabs[aCenterBallIndex].transform.position,Quaternion.identity) as GameObject;
	    	// Assigning transform.parent keeps the world position, rotation and scale, so Unity
	    	// rewrites the local values to compensate. That is why localPosition and localScale
	    	// are set explicitly after this step and not before it.
	    	aInstantiatedGO.transform.parent = mGameBallParent.transform;
	    	// Row parity sets the horizontal offset: even rows use -327 + 62*aY, odd rows -297 +
	    	// 62*(aY-1), which equals -359 + 62*aY, so odd rows sit 32 units left of even rows.
	    	// Rows step 54 units down from y = -45, and every ball shares z = -32.
	    	if (aX % 2 == 0)
	    	{
	    		// Example: aX = 2, aY = 3 gives (-327 + 186, -45 - 108, -32) = (-141, -153, -32).
	    		aInstantiatedGO.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * aX, -32f);
	    		// The Ball keeps the grid column aY in both arms; only the screen x differs by
	    		// parity.
	    		aInstantiatedGO.GetComponent<Ball>().mY = aY;
	    	}
	    	else
	    	{
	    		// Example: aX = 1, aY = 5 gives (-297 + 248, -45 - 54) = (-49, -99). Row 0 has
	    		// columns 4 and 5 at x = -79 and x = -17, so this ball sits between them, which is
	    		// why odd rows pair with columns aY-1 and aY of the rows above and below.
	    		aInstantiatedGO.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * aX,-32f);
	    		aInstantiatedGO.GetComponent<Ball>().mY = aY;
	    	}
	    	// Resetting the local scale to one cancels the compensation the reparenting applied,
	    	// so every ball takes its size from mGameBallParent and not from where the prefab was
	    	// instantiated.
	    	aInstantiatedGO.transform.localScale = new Vector3(1f, 1f, 1f);
	    	// Three grid fields are written for every placed ball: the occupancy flag, the type
	    	// and the GameObject reference. They must stay in step, because every occupancy test
	    	// in this method reads mIshaveBall alone; a cell flagged here is never overwritten by
	    	// a later placement.
	    	GamePref.sInstance.mBallfo[aX,aY].mIshaveBall = true;
	    	// GetBallType turns the prefab index into the type stored in the cell; the Ball
	    	// component then copies it back out of the grid, so both always hold the same value.
	    	GamePref.sInstance.mBallfo[aX,aY].mBallType = GetBallType(aCenterBallIndex);
	    	aInstantiatedGO.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY].mBallType;
	    	// The cell keeps a reference to the new object, so the ball can be reached from its
	    	// grid coordinates.
	    	GamePref.sInstance.mBallfo[aX,aY].mBall = aInstantiatedGO;
	    	// mX and mY on the Ball mirror the mBallfo indices of the cell just filled, so the
	    	// ball can find its own cell.
	    	aInstantiatedGO.GetComponent<Ball>().mX = aX;


	    	// The name is the row, the type's string form and the column run together; for aX = 4
	    	// and aY = 7 it reads "4", then the type text, then "7".
	    	aInstantiatedGO.name = aX.ToString() + aInstantiatedGO.GetComponent<Ball>().mBallType + "" + aY;
	    	// Every ball created in this method, centre and neighbours alike, receives this tag.
	    	aInstantiatedGO.tag = "Ball";
	    	// mSubBall, mRemainingBall and mHistoryRemainingBall each rise by one per ball
	    	// actually created; a cell skipped as occupied or out of range adds nothing. For
	    	// example, aRow 1 at aX = 0, aY = 0 on an empty grid creates the centre plus (0,1),
	    	// (1,0) and (1,1), adding 4 to each counter.
	    	GamePref.sInstance.mSubBall = GamePref.sInstance.mSubBall + 1;
	    	GamePref.sInstance.mRemainingBall = GamePref.sInstance.mRemainingBall + 1;
	    	GamePref.sInstance.mHistoryRemainingBall = GamePref.sInstance.mHistoryRemainingBall + 1;


			// aRow picks the cluster size after the centre is in place: 1 adds the inner ring of
			// six, 2 adds that ring plus an outer ring of twelve, and any other value stops at the
			// centre.
			switch (aRow)
			{
				// Inner ring: two cells in the row above, one on each side in the same row, and
				// two in the row below. Each is placed only when it lies in range and is still
				// empty, so near an edge or beside existing balls fewer than six are added; the
				// cluster ends with at most seven balls.
				case 1:
					// For an even row the neighbours in rows aX-1 and aX+1 are columns aY and
					// aY+1. With aX = 2, aY = 3 (x = -141), row 1 has column 3 at -173 and column
					// 4 at -111, 32 units left and 30 units right of the centre.
					if (aX % 2 == 0)
					{
              			// Up-left for an even row. The aX-1 >= 0 test runs before the array read,
              			// so on row 0 both upper cells are skipped.
              			if (aX - 1 >= 0 && !GamePref.sInstance.mBallfo[aX-1,aY].mIshaveBall)
		    			{
			    			// This cell lies 32 units left of the centre, so it takes the up-left
			    			// prefab.
			    			GameObject	aInstantiatedGO1 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO1.transform.parent = mGameBallParent.transform;
			    			// aX is even in this branch, so aX-1 is odd and the else arm, the
			    			// odd-row formula, is the one that runs.
			    			if ((aX-1) % 2 == 0)
			    			{
			    				aInstantiatedGO1.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX - 1), -32f);
			    				aInstantiatedGO1.GetComponent<Ball>().mY = aY;
			    			}
			    			else
			    			{
			    				// Odd-row formula for column aY: with aX = 2, aY = 3 this gives
			    				// (-297 + 124, -45 - 54) = (-173, -99).
			    				aInstantiatedGO1.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX - 1), -32f);
			    				aInstantiatedGO1.GetComponent<Ball>().mY = aY;
			    			}
			    			aInstantiatedGO1.transform.localScale = new Vector3(1f, 1f, 1f);
			    			// Bookkeeping follows the same order as for the centre: flag, type,
			    			// object reference, coordinates, name, tag, then the three counters.
			    			GamePref.sInstance.mBallfo[aX-1,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY].mBallType = GetBallType(aLUpBallIndex);
			    			aInstantiatedGO1.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY].mBallType;
                            GamePref.sInstance.mBallfo[aX-1,aY].mBall = aInstantiatedGO1;
			    			aInstantiatedGO1.GetComponent<Ball>().mX = aX - 1;
			    			aInstantiatedGO1.name = (aX-1).ToString() + aInstantiatedGO1.GetComponent<Ball>().mBallType + "" + aY;
			    			aInstantiatedGO1.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}


                  		// Up-right for an even row: column aY+1 of the row above, so the column
                  		// must also stay below 12. At aY = 11 this cell is skipped, as is the
                  		// same-row right neighbour.
                  		if (aX-1 >= 0 && aY+1 < 12 && !GamePref.sInstance.mBallfo[aX-1,aY+1].mIshaveBall)
		    			{
			    			// This cell lies 30 units right of the centre, hence the up-right
			    			// prefab.
			    			GameObject	aInstantiatedGO2 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO2.transform.parent = mGameBallParent.transform;
			    			if ((aX-1) % 2 == 0)
			    			{
			    				aInstantiatedGO2.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX - 1), -32f);
			    				aInstantiatedGO2.GetComponent<Ball>().mY = aY + 1;
			    			}
			    			else
			    			{
			    				// -297 + 62*aY is the odd-row formula -297 + 62*((aY+1)-1) for
			    				// column aY+1, written with the subtraction already applied; for
			    				// aX = 2, aY = 3 it gives -111.
			    				aInstantiatedGO2.transform.localPosition = new Vector3(-297 + (aY) * 62,-45 - 54 * (aX - 1), -32f);
			    				aInstantiatedGO2.GetComponent<Ball>().mY = aY + 1;
			    			}
			    			aInstantiatedGO2.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY + 1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY+1].mBallType = GetBallType(aRUpBallIndex);
			    			aInstantiatedGO2.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1, aY + 1].mBall = aInstantiatedGO2;
			    			aInstantiatedGO2.GetComponent<Ball>().mX = aX - 1;
			    			aInstantiatedGO2.name = (aX-1).ToString() + aInstantiatedGO2.GetComponent<Ball>().mBallType + "" + (aY+1);
			    			aInstantiatedGO2.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Same-row left neighbour, 62 units left of the centre. In case 1 the
                  		// same-row cells take the up-left and up-right prefab indices;
                  		// aLeftBallIndex and aRightBallIndex are read only in the outer ring of
                  		// case 2.
                  		if (aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO3 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO3.transform.parent = mGameBallParent.transform;
			    			// aX is even here, so the if arm runs and gives -327 + 62*(aY-1),
			    			// exactly 62 units left of the centre's x.
			    			if (aX % 2 == 0)
			    			{
			    				aInstantiatedGO3.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * aX, -32f);
			    				aInstantiatedGO3.GetComponent<Ball>().mY = aY-1;
			    			}
			    			else
			    			{
			    				aInstantiatedGO3.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * aX, -32f);
			    				aInstantiatedGO3.GetComponent<Ball>().mY = aY-1;
			    			}
			    			aInstantiatedGO3.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY-1].mBallType = GetBallType(aLUpBallIndex);
			    			aInstantiatedGO3.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY-1].mBall = aInstantiatedGO3;
			    			aInstantiatedGO3.GetComponent<Ball>().mX = aX ;
			    			aInstantiatedGO3.name = aX.ToString() + aInstantiatedGO3.GetComponent<Ball>().mBallType + "" + (aY - 1);
			    			aInstantiatedGO3.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Same-row right neighbour at aY+1, 62 units right, using the up-right
                  		// prefab. aY+1 < 12 keeps the column inside the twelve-wide row.
                  		if (aY+1 < 12 && !GamePref.sInstance.mBallfo[aX,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO4 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO4.transform.parent = mGameBallParent.transform;
			    			if (aX % 2 == 0)
			    			{
			    				aInstantiatedGO4.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * aX, -32f);
			    				aInstantiatedGO4.GetComponent<Ball>().mY = aY + 1;
			    			}
			    			else
			    			{
			    				aInstantiatedGO4.transform.localPosition = new Vector3(-297 + (aY) * 62,-45 - 54 * aX, -32f);
			    				aInstantiatedGO4.GetComponent<Ball>().mY = aY + 1;
			    			}
			    			aInstantiatedGO4.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY+1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY+1].mBallType = GetBallType(aRUpBallIndex);
			    			aInstantiatedGO4.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY+1].mBall = aInstantiatedGO4;
			    			aInstantiatedGO4.GetComponent<Ball>().mX = aX;
			    			aInstantiatedGO4.name = aX.ToString() + aInstantiatedGO4.GetComponent<Ball>().mBallType + "" + (aY+1);
			    			aInstantiatedGO4.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Down-left for an even row. This row test compares against 80 rather than
                  		// the 50 of the entry guard; with aX at most 49, aX+1 is at most 50, so
                  		// the test always passes once the guard has.
                  		if (aX+1 < 80 && !GamePref.sInstance.mBallfo[aX+1,aY].mIshaveBall)
		    			{
			    			// In case 1 both lower cells take aDownBallIndex whichever side they
			    			// are on; case 2 splits them into aLDownBallIndex and aRDownBallIndex.
			    			GameObject	aInstantiatedGO5 = GameObject.Instantiate(mBallPrefabs[aDownBallIndex],mBallPrefabs[aDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO5.transform.parent = mGameBallParent.transform;
			    			if ((aX+1) % 2 == 0)
			    			{
			    				aInstantiatedGO5.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX + 1), -32f);
			    				aInstantiatedGO5.GetComponent<Ball>().mY = aY;
			    			}
			    			else
			    			{
			    				// aX+1 is odd in this branch, so this arm runs and places the ball
			    				// 32 units left of the centre: aX = 2, aY = 3 gives (-297 + 124,
			    				// -45 - 162) = (-173, -207).
			    				aInstantiatedGO5.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX + 1), -32f);
			    				aInstantiatedGO5.GetComponent<Ball>().mY = aY;
			    			}
			    			aInstantiatedGO5.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY].mBallType = GetBallType(aDownBallIndex);
			    			aInstantiatedGO5.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY].mBall = aInstantiatedGO5;
			    			aInstantiatedGO5.GetComponent<Ball>().mX = aX + 1;
			    			aInstantiatedGO5.name = (aX+1).ToString() + aInstantiatedGO5.GetComponent<Ball>().mBallType + "" + aY;
			    			aInstantiatedGO5.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Down-right for an even row: column aY+1 of the next row, 30 units right
                  		// of the centre; it needs both the row and the column test to pass.
                  		if (aX+1 < 80 && aY + 1 < 12 && !GamePref.sInstance.mBallfo[aX+1,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO6 = GameObject.Instantiate(mBallPrefabs[aDownBallIndex],mBallPrefabs[aDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO6.transform.parent = mGameBallParent.transform;
			    			if ((aX+1) % 2 == 0)
			    			{
			    				aInstantiatedGO6.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX + 1), -32f);
			    				aInstantiatedGO6.GetComponent<Ball>().mY = aY+1;
			    			}
			    			else
			    			{
			    				// -297 + 62*aY is the odd-row x for column aY+1; with aX = 2, aY =
			    				// 3 it gives (-111, -207).
			    				aInstantiatedGO6.transform.localPosition = new Vector3(-297 + aY * 62,-45 - 54 * (aX + 1), -32f);
			    				aInstantiatedGO6.GetComponent<Ball>().mY = aY + 1;
			    			}
			    			aInstantiatedGO6.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY+1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY+1].mBallType = GetBallType(aDownBallIndex);
			    			aInstantiatedGO6.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY+1].mBall = aInstantiatedGO6;
			    			aInstantiatedGO6.GetComponent<Ball>().mX = aX + 1;
			    			aInstantiatedGO6.name = (aX+1).ToString() + aInstantiatedGO6.GetComponent<Ball>().mBallType + "" + (aY + 1);
			    			aInstantiatedGO6.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

					}
					else {
					
              			// Odd centre row: the neighbours above and below are columns aY-1 and aY,
              			// mirrored from the even case, so for the same raw offset the prefab side
              			// flips.
              			if (aX-1 >= 0 && !GamePref.sInstance.mBallfo[aX-1,aY].mIshaveBall)
		    			{
			    			// (aX-1, aY) is up-right for an odd row: with aX = 1, aY = 5 the
			    			// centre is at x = -49 and (0,5) at -17, 32 units right, so
			    			// aRUpBallIndex is used here where the even branch used aLUpBallIndex.
			    			GameObject	aInstantiatedGO7 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO7.transform.parent = mGameBallParent.transform;
			    			// aX is odd here, so aX-1 is even and the if arm runs.
			    			if ((aX-1) % 2 == 0)
			    			{
			    				aInstantiatedGO7.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX - 1), -32f);
			    				aInstantiatedGO7.GetComponent<Ball>().mY = aY;
			    			}
			    			else
			    			{
			    				aInstantiatedGO7.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX - 1), -32f);
			    				aInstantiatedGO7.GetComponent<Ball>().mY = aY;
			    			}
			    			aInstantiatedGO7.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY].mBallType = GetBallType(aRUpBallIndex);
			    			aInstantiatedGO7.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY].mBall = aInstantiatedGO7;
			    			aInstantiatedGO7.GetComponent<Ball>().mX = aX - 1;
			    			aInstantiatedGO7.name = (aX-1).ToString() + aInstantiatedGO7.GetComponent<Ball>().mBallType + "" + aY;
			    			aInstantiatedGO7.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

              			// Up-left for an odd row is column aY-1 of the row above; both tests must
              			// pass, so row 0 or column 0 skips it. With aX = 1, aY = 5, (0,4) lands at
              			// x = -79, 30 units left of the centre.
              			if (aX-1 >= 0 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX-1,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO8 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO8.transform.parent = mGameBallParent.transform;
			    			if ((aX-1) % 2 == 0)
			    			{
			    				aInstantiatedGO8.transform.localPosition = new Vector3(-327 + (aY-1) * 62,-45 - 54 * (aX - 1), -32f);
			    				aInstantiatedGO8.GetComponent<Ball>().mY = aY-1;
			    			}
			    			else
			    			{
			    				aInstantiatedGO8.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * (aX - 1), -32f);
			    				aInstantiatedGO8.GetComponent<Ball>().mY = aY-1;
			    			}
			    			aInstantiatedGO8.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY-1].mBallType = GetBallType(aLUpBallIndex);
			    			aInstantiatedGO8.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY-1].mBall = aInstantiatedGO8;
			    			aInstantiatedGO8.GetComponent<Ball>().mX = aX - 1;
			    			aInstantiatedGO8.name = (aX-1).ToString() + aInstantiatedGO8.GetComponent<Ball>().mBallType + "" + (aY - 1);
			    			aInstantiatedGO8.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Same-row left and right cells use the same offsets and prefabs as in the
                  		// even branch, since spacing within a row does not depend on parity.
                  		if (aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO9 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO9.transform.parent = mGameBallParent.transform;
			    			if (aX % 2 == 0)
			    			{
			    				aInstantiatedGO9.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * aX, -32f);
			    				aInstantiatedGO9.GetComponent<Ball>().mY = aY-1;
			    			}
			    			else
			    			{
			    				// aX is odd, so this arm runs: -297 + 62*(aY-2) equals -421 +
			    				// 62*aY, 62 units left of the centre's -359 + 62*aY.
			    				aInstantiatedGO9.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * aX, -32f);
			    				aInstantiatedGO9.GetComponent<Ball>().mY = aY-1;
			    			}
			    			aInstantiatedGO9.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY-1].mBallType = GetBallType(aLUpBallIndex);
			    			aInstantiatedGO9.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY-1].mBall = aInstantiatedGO9;
			    			aInstantiatedGO9.GetComponent<Ball>().mX = aX;
			    			aInstantiatedGO9.name = aX.ToString() + aInstantiatedGO9.GetComponent<Ball>().mBallType + "" + (aY - 1);
			    			aInstantiatedGO9.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aY+1 < 12 && !GamePref.sInstance.mBallfo[aX,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO10 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO10.transform.parent = mGameBallParent.transform;
			    			if (aX % 2 == 0)
			    			{
			    				aInstantiatedGO10.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * aX, -32f);
			    				aInstantiatedGO10.GetComponent<Ball>().mY = aY + 1;
			    			}
			    			else
			    			{
			    				aInstantiatedGO10.transform.localPosition = new Vector3(-297 + (aY) * 62,-45 - 54 * aX, -32f);
			    				aInstantiatedGO10.GetComponent<Ball>().mY = aY + 1;
			    			}
			    			aInstantiatedGO10.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY+1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY+1].mBallType = GetBallType(aRUpBallIndex);
			    			aInstantiatedGO10.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY+1].mBall = aInstantiatedGO10;
			    			aInstantiatedGO10.GetComponent<Ball>().mX = aX;
			    			aInstantiatedGO10.name = aX.ToString() + aInstantiatedGO10.GetComponent<Ball>().mBallType + "" + (aY + 1);
			    			aInstantiatedGO10.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// (aX+1, aY) is down-right for an odd row, 32 units right, yet case 1
                  		// gives both lower cells aDownBallIndex, so the side does not change the
                  		// prefab here.
                  		if (aX+1 < 80 && !GamePref.sInstance.mBallfo[aX+1,aY].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO11 = GameObject.Instantiate(mBallPrefabs[aDownBallIndex],mBallPrefabs[aDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO11.transform.parent = mGameBallParent.transform;
			    			if ((aX+1) % 2 == 0)
			    			{
			    				// aX+1 is even in this branch, so this arm runs: aX = 1, aY = 5
			    				// gives (-327 + 310, -45 - 108) = (-17, -153).
			    				aInstantiatedGO11.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX + 1), -32f);
			    				aInstantiatedGO11.GetComponent<Ball>().mY = aY;
			    			}
			    			else
			    			{
			    				aInstantiatedGO11.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX + 1), -32f);
			    				aInstantiatedGO11.GetComponent<Ball>().mY = aY;
			    			}
			    			aInstantiatedGO11.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY].mBallType = GetBallType(aDownBallIndex);
			    			aInstantiatedGO11.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY].mBall = aInstantiatedGO11;
			    			aInstantiatedGO11.GetComponent<Ball>().mX = aX + 1;
			    			aInstantiatedGO11.name = (aX+1).ToString() + aInstantiatedGO11.GetComponent<Ball>().mBallType + "" + aY;
			    			aInstantiatedGO11.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Down-left for an odd row: column aY-1 of the next row, which needs aY >=
                  		// 1; on column 0 only one lower neighbour is added.
                  		if (aX+1 < 80 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX+1,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO12 = GameObject.Instantiate(mBallPrefabs[aDownBallIndex],mBallPrefabs[aDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO12.transform.parent = mGameBallParent.transform;
			    			if ((aX+1) % 2 == 0)
			    			{
			    				aInstantiatedGO12.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * (aX + 1), -32f);
			    				aInstantiatedGO12.GetComponent<Ball>().mY = aY-1;
			    			}
			    			else
			    			{
			    				aInstantiatedGO12.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * (aX + 1), -32f);
			    				aInstantiatedGO12.GetComponent<Ball>().mY = aY-1;
			    			}
			    			aInstantiatedGO12.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY-1].mBallType = GetBallType(aDownBallIndex);
			    			aInstantiatedGO12.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY-1].mBall = aInstantiatedGO12;
			    			aInstantiatedGO12.GetComponent<Ball>().mX = aX + 1;
			    			aInstantiatedGO12.name = (aX+1).ToString() + aInstantiatedGO12.GetComponent<Ball>().mBallType + "" + (aY - 1);
			    			aInstantiatedGO12.tag = "Ball";
			    			GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}


					}


					// Case 1 ends here with at most seven balls in all, centre included.
					break;
				// Case 2 first lays the same six inner cells as case 1, though the lower pair now
				// uses aLDownBallIndex and aRDownBallIndex, then twelve outer cells two steps
				// away. With every cell in range and empty that is nineteen balls, and each
				// counter rises by 19. The cells of one cluster never coincide, so placement order
				// matters only against balls already on the grid.
				case 2:
					// Even centre row: the inner ring uses columns aY and aY+1 in rows aX±1; the
					// outer ring uses aY-1 to aY+1 in rows aX±2, aY-1 and aY+2 in rows aX±1, and
					// aY±2 in row aX.
					if (aX % 2 == 0)
					{
              			// Inner up-left, the same cell and prefab as in case 1.
              			if (aX-1 >= 0 && !GamePref.sInstance.mBallfo[aX-1,aY].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO1 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO1.transform.parent = mGameBallParent.transform;
				    	    if ((aX-1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO1.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO1.GetComponent<Ball>().mY = aY;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO1.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO1.GetComponent<Ball>().mY = aY;
				    	    }
				    	    aInstantiatedGO1.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY].mBallType = GetBallType(aLUpBallIndex);
				    	    aInstantiatedGO1.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY].mBall = aInstantiatedGO1;
			    			aInstantiatedGO1.GetComponent<Ball>().mX = aX - 1;
				    	    aInstantiatedGO1.name = (aX-1).ToString() + aInstantiatedGO1.GetComponent<Ball>().mBallType + "" + aY;
				    	    aInstantiatedGO1.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aX-1 >= 0 && aY+1 < 12 && !GamePref.sInstance.mBallfo[aX-1,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO2 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO2.transform.parent = mGameBallParent.transform;
				    	    if ((aX-1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO2.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO2.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO2.transform.localPosition = new Vector3(-297 + (aY) * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO2.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    aInstantiatedGO2.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY + 1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY+1].mBallType = GetBallType(aRUpBallIndex);
				    	    aInstantiatedGO2.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY+1].mBall = aInstantiatedGO2;
			    			aInstantiatedGO2.GetComponent<Ball>().mX = aX - 1;
				    	    aInstantiatedGO2.name = (aX-1).ToString() + aInstantiatedGO2.GetComponent<Ball>().mBallType + "" + (aY+1);
				    	    aInstantiatedGO2.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO3 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO3.transform.parent = mGameBallParent.transform;
				    	    if (aX % 2 == 0)
				    	    {
				    	    	aInstantiatedGO3.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO3.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO3.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO3.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO3.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY-1].mBallType = GetBallType(aLUpBallIndex);
				    	    aInstantiatedGO3.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY-1].mBall = aInstantiatedGO3;
			    			aInstantiatedGO3.GetComponent<Ball>().mX = aX ;
				    	    aInstantiatedGO3.name = aX.ToString() + aInstantiatedGO3.GetComponent<Ball>().mBallType + "" + (aY - 1);
				    	    aInstantiatedGO3.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
				    	    GamePref.sInstance.mRemainingBall += 1;
				    	    GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aY+1 < 12 && !GamePref.sInstance.mBallfo[aX,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO4 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO4.transform.parent = mGameBallParent.transform;
				    	    if (aX % 2 == 0)
				    	    {
				    	    	aInstantiatedGO4.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO4.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO4.transform.localPosition = new Vector3(-297 + (aY) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO4.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    aInstantiatedGO4.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY+1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY+1].mBallType = GetBallType(aRUpBallIndex);
				    	    aInstantiatedGO4.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY+1].mBall = aInstantiatedGO4;
			    			aInstantiatedGO4.GetComponent<Ball>().mX = aX;
				    	    aInstantiatedGO4.name = aX.ToString() + aInstantiatedGO4.GetComponent<Ball>().mBallType + "" + (aY + 1);
				    	    aInstantiatedGO4.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Inner down-left (aX+1, aY) takes aLDownBallIndex, matching its position
                  		// 32 units left of the centre.
                  		if (aX+1 < 80 && !GamePref.sInstance.mBallfo[aX+1,aY].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO5 = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex],mBallPrefabs[aLDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO5.transform.parent = mGameBallParent.transform;
				    	    if ((aX+1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO5.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO5.GetComponent<Ball>().mY = aY;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO5.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO5.GetComponent<Ball>().mY = aY;
				    	    }
				    	    aInstantiatedGO5.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY].mBallType = GetBallType(aLDownBallIndex);
				    	    aInstantiatedGO5.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY].mBall = aInstantiatedGO5;
			    			aInstantiatedGO5.GetComponent<Ball>().mX = aX + 1;
				    	    aInstantiatedGO5.name = (aX+1).ToString() + aInstantiatedGO5.GetComponent<Ball>().mBallType + "" + aY;
				    	    aInstantiatedGO5.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Inner down-right (aX+1, aY+1), 30 units right of the centre, takes
                  		// aRDownBallIndex.
                  		if (aX+1 < 80 && aY+1 < 12 && !GamePref.sInstance.mBallfo[aX+1,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO6 = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex],mBallPrefabs[aRDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO6.transform.parent = mGameBallParent.transform;
				    	    if ((aX+1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO6.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO6.GetComponent<Ball>().mY = aY+1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO6.transform.localPosition = new Vector3(-297 + aY * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO6.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    aInstantiatedGO6.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY+1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY+1].mBallType = GetBallType(aRDownBallIndex);
				    	    aInstantiatedGO6.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY+1].mBall = aInstantiatedGO6;
			    			aInstantiatedGO6.GetComponent<Ball>().mX = aX + 1;
				    	    aInstantiatedGO6.name = (aX+1).ToString() + aInstantiatedGO6.GetComponent<Ball>().mBallType + "" + (aY + 1);
				    	    aInstantiatedGO6.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}


                  		// Outer ring starts here. Row aX-2 has the same parity as aX, so its three
                  		// cells are directly above at columns aY-1, aY and aY+1, spaced 62 units
                  		// apart with no half-step. Both aX-2 >= 0 and aY-1 >= 0 must hold, so on
                  		// rows 0 and 1 the whole top row of the ring is skipped.
                  		if (aX-2 >= 0 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX-2,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO7 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO7.transform.parent = mGameBallParent.transform;
				    	    // aX-2 is even here, so the if arm runs: aX = 4, aY = 3 gives (-327 +
				    	    // 124, -45 - 108) = (-203, -153), while the centre is at (-141, -261).
				    	    if ((aX-2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO7.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54*(aX - 2), -32f);
				    	    	aInstantiatedGO7.GetComponent<Ball>().mY = aY - 1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO7.transform.localPosition = new Vector3(-297 + (aY - 2) * 62, -45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO7.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO7.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-2,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-2,aY-1].mBallType = GetBallType(aLUpBallIndex);
				    	    aInstantiatedGO7.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-2,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-2,aY-1].mBall = aInstantiatedGO7;
			    			aInstantiatedGO7.GetComponent<Ball>().mX = aX - 2;
				    	    aInstantiatedGO7.name = (aX-2).ToString() + aInstantiatedGO7.GetComponent<Ball>().mBallType + "" + (aY - 1);
				    	    aInstantiatedGO7.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Straight above, two rows up, gets aUpBallIndex; it shares the centre's x
                  		// because both rows have the same parity.
                  		if (aX-2 >= 0 && !GamePref.sInstance.mBallfo[aX-2,aY].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO8 = GameObject.Instantiate(mBallPrefabs[aUpBallIndex],mBallPrefabs[aUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO8.transform.parent = mGameBallParent.transform;
				    	    if ((aX-2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO8.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO8.GetComponent<Ball>().mY = aY;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO8.transform.localPosition = new Vector3(-297 + (aY - 1) * 62, -45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO8.GetComponent<Ball>().mY = aY;
				    	    }
				    	    aInstantiatedGO8.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-2,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-2,aY].mBallType = GetBallType(aUpBallIndex);
				    	    aInstantiatedGO8.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-2,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX-2,aY].mBall = aInstantiatedGO8;
			    			aInstantiatedGO8.GetComponent<Ball>().mX = aX - 2;
				    	    aInstantiatedGO8.name = (aX-2).ToString() + aInstantiatedGO8.GetComponent<Ball>().mBallType + "" + aY;
				    	    aInstantiatedGO8.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Upper-right corner of the outer ring at (aX-2, aY+1), 62 units right of
                  		// the centre's x, with aRUpBallIndex.
                  		if (aX-2 >= 0 && aY+1 < 12 && !GamePref.sInstance.mBallfo[aX-2,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO9 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO9.transform.parent = mGameBallParent.transform;
				    	    if ((aX-2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO9.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO9.GetComponent<Ball>().mY = aY+1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO9.transform.localPosition = new Vector3(-297 + (aY) * 62, -45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO9.GetComponent<Ball>().mY = aY+1;
				    	    }
				    	    aInstantiatedGO9.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-2,aY + 1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-2,aY+1].mBallType = GetBallType(aRUpBallIndex);
				    	    aInstantiatedGO9.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-2,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-2,aY+1].mBall = aInstantiatedGO9;
			    			aInstantiatedGO9.GetComponent<Ball>().mX = aX - 2;
				    	    aInstantiatedGO9.name = (aX-2).ToString() + aInstantiatedGO9.GetComponent<Ball>().mBallType + "" + (aY+1);
				    	    aInstantiatedGO9.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// (aX-1, aY-1) is an outer-ring cell here, not an inner one: for an even
                  		// row the inner upper cells are aY and aY+1, so aY-1 is one step further
                  		// left, 94 units left of the centre.
                  		if (aX-1 >= 0 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX-1,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO10 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO10.transform.parent = mGameBallParent.transform;
				    	    if ((aX-1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO10.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54*(aX - 1), -32f);
				    	    	aInstantiatedGO10.GetComponent<Ball>().mY = aY - 1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO10.transform.localPosition = new Vector3(-297 + (aY - 2) * 62, -45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO10.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO10.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY-1].mBallType = GetBallType(aLUpBallIndex);
				    	    aInstantiatedGO10.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1, aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY-1].mBall = aInstantiatedGO10;
			    			aInstantiatedGO10.GetComponent<Ball>().mX = aX - 1;
				    	    aInstantiatedGO10.name = (aX-1).ToString() + aInstantiatedGO10.GetComponent<Ball>().mBallType + "" + (aY - 1);
				    	    aInstantiatedGO10.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// (aX-1, aY+2) is the matching outer cell on the right, 92 units right of
                  		// the centre; aY+2 < 12 skips it for columns 10 and 11.
                  		if (aX-1 >= 0 && aY+2 < 12 && !GamePref.sInstance.mBallfo[aX-1,aY+2].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO11 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO11.transform.parent = mGameBallParent.transform;
				    	    if ((aX-1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO11.transform.localPosition = new Vector3(-327 + (aY + 2) * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO11.GetComponent<Ball>().mY = aY + 2;

				    	    }
				    	    else
				    	    {
				    	    	// -297 + 62*(aY+1) is the odd-row x for column aY+2.
				    	    	aInstantiatedGO11.transform.localPosition = new Vector3(-297 + (aY + 1) * 62, -45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO11.GetComponent<Ball>().mY = aY + 2;
				    	    }
				    	    aInstantiatedGO11.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY + 2].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY+2].mBallType = GetBallType(aRUpBallIndex);
				    	    aInstantiatedGO11.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY+2].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY+2].mBall = aInstantiatedGO11;
			    			aInstantiatedGO11.GetComponent<Ball>().mX = aX - 1;
				    	    aInstantiatedGO11.name = (aX-1).ToString() + aInstantiatedGO11.GetComponent<Ball>().mBallType + "" + (aY+2);
				    	    aInstantiatedGO11.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Two columns left in the centre's own row, 124 units away, using
                  		// aLeftBallIndex; it needs aY >= 2.
                  		if (aY-2 >= 0 && !GamePref.sInstance.mBallfo[aX,aY-2].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO12 = GameObject.Instantiate(mBallPrefabs[aLeftBallIndex],mBallPrefabs[aLeftBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO12.transform.parent = mGameBallParent.transform;
				    	    if (aX % 2 == 0)
				    	    {
				    	    	// aX is even, so this arm gives -327 + 62*(aY-2), 124 units left
				    	    	// of the centre.
				    	    	aInstantiatedGO12.transform.localPosition = new Vector3(-327 + (aY - 2) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO12.GetComponent<Ball>().mY = aY-2;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO12.transform.localPosition = new Vector3(-297 + (aY - 3) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO12.GetComponent<Ball>().mY = aY-2;
				    	    }
				    	    aInstantiatedGO12.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY - 2].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY-2].mBallType = GetBallType(aLeftBallIndex);
				    	    aInstantiatedGO12.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY-2].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY-2].mBall = aInstantiatedGO12;
			    			aInstantiatedGO12.GetComponent<Ball>().mX = aX ;
				    	    aInstantiatedGO12.name = aX.ToString() + aInstantiatedGO12.GetComponent<Ball>().mBallType + "" + (aY - 2);
				    	    aInstantiatedGO12.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Two columns right in the centre's row, 124 units away, using
                  		// aRightBallIndex; columns 10 and 11 skip it.
                  		if (aY+2 < 12 && !GamePref.sInstance.mBallfo[aX,aY+2].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO13 = GameObject.Instantiate(mBallPrefabs[aRightBallIndex],mBallPrefabs[aRightBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO13.transform.parent = mGameBallParent.transform;
				    	    if (aX % 2 == 0)
				    	    {
				    	    	aInstantiatedGO13.transform.localPosition = new Vector3(-327 + (aY + 2) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO13.GetComponent<Ball>().mY = aY+2;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO13.transform.localPosition = new Vector3(-297 + (aY + 1) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO13.GetComponent<Ball>().mY = aY + 2;
				    	    }
				    	    aInstantiatedGO13.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY+2].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY+2].mBallType = GetBallType(aRightBallIndex);
				    	    aInstantiatedGO13.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY+2].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY+2].mBall = aInstantiatedGO13;
			    			aInstantiatedGO13.GetComponent<Ball>().mX = aX;
				    	    aInstantiatedGO13.name = aX.ToString() + aInstantiatedGO13.GetComponent<Ball>().mBallType + "" + (aY + 2);
				    	    aInstantiatedGO13.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
				    	    GamePref.sInstance.mRemainingBall += 1;
				    	    GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// (aX+1, aY-1) is the left end of the outer ring in the row below, 94
                  		// units left, with aLDownBallIndex.
                  		if (aX+1 < 80 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX+1,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO14 = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex],mBallPrefabs[aLDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO14.transform.parent = mGameBallParent.transform;
				    	    if ((aX+1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO14.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO14.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO14.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO14.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO14.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY-1].mBallType = GetBallType(aLDownBallIndex);
				    	    aInstantiatedGO14.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY-1].mBall = aInstantiatedGO14;
			    			aInstantiatedGO14.GetComponent<Ball>().mX = aX + 1;
				    	    aInstantiatedGO14.name = (aX+1).ToString() + aInstantiatedGO14.GetComponent<Ball>().mBallType + "" + (aY-1);
				    	    aInstantiatedGO14.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// (aX+1, aY+2) is the right end of the outer ring in the row below, 92
                  		// units right, with aRDownBallIndex.
                  		if (aX+1 < 80 && aY + 2 < 12 && !GamePref.sInstance.mBallfo[aX+1,aY+2].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO15 = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex],mBallPrefabs[aRDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO15.transform.parent = mGameBallParent.transform;
				    	    if ((aX+1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO15.transform.localPosition = new Vector3(-327 + (aY + 2) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO15.GetComponent<Ball>().mY = aY+2;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO15.transform.localPosition = new Vector3(-297 + (aY + 1) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO15.GetComponent<Ball>().mY = aY + 2;
				    	    }
				    	    aInstantiatedGO15.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY+2].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY+2].mBallType = GetBallType(aRDownBallIndex);
				    	    aInstantiatedGO15.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY+2].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY+2].mBall = aInstantiatedGO15;
			    			aInstantiatedGO15.GetComponent<Ball>().mX = aX + 1;
				    	    aInstantiatedGO15.name = (aX+1).ToString() + aInstantiatedGO15.GetComponent<Ball>().mBallType + "" + (aY+2);
				    	    aInstantiatedGO15.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Bottom row of the ring, two rows down and of the same parity as aX,
                  		// covers columns aY-1 to aY+1. aX+2 is at most 51 after the entry guard,
                  		// so the 80 limit always passes.
                  		if (aX+2 < 80 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX+2,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO16 = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex],mBallPrefabs[aLDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO16.transform.parent = mGameBallParent.transform;
				    	    if ((aX+2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO16.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO16.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO16.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO16.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO16.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+2,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+2,aY-1].mBallType = GetBallType(aLDownBallIndex);
				    	    aInstantiatedGO16.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+2,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+2,aY-1].mBall = aInstantiatedGO16;
			    			aInstantiatedGO16.GetComponent<Ball>().mX = aX + 2;
				    	    aInstantiatedGO16.name = (aX+2).ToString() + aInstantiatedGO16.GetComponent<Ball>().mBallType + "" + (aY - 1);
				    	    aInstantiatedGO16.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Straight below, two rows down, with aDownBallIndex and the centre's own
                  		// x.
                  		if (aX+2 < 80 && !GamePref.sInstance.mBallfo[aX + 2,aY].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO17 = GameObject.Instantiate(mBallPrefabs[aDownBallIndex],mBallPrefabs[aDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO17.transform.parent = mGameBallParent.transform;
				    	    if ((aX+2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO17.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO17.GetComponent<Ball>().mY = aY;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO17.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO17.GetComponent<Ball>().mY = aY;
				    	    }
				    	    aInstantiatedGO17.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+2,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+2,aY].mBallType = GetBallType(aDownBallIndex);
				    	    aInstantiatedGO17.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+2,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX+2,aY].mBall = aInstantiatedGO17;
			    			aInstantiatedGO17.GetComponent<Ball>().mX = aX + 2;
				    	    aInstantiatedGO17.name = (aX+2).ToString() + aInstantiatedGO17.GetComponent<Ball>().mBallType + "" + aY;
				    	    aInstantiatedGO17.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Lower-right corner of the ring with aRDownBallIndex; columns at 11 skip
                  		// it.
                  		if (aX+2 < 80 && aY + 1 < 12 && !GamePref.sInstance.mBallfo[aX+2,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO18 = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex],mBallPrefabs[aRDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO18.transform.parent = mGameBallParent.transform;
				    	    if ((aX+2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO18.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO18.GetComponent<Ball>().mY = aY+1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO18.transform.localPosition = new Vector3(-297 + aY * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO18.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    aInstantiatedGO18.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+2,aY+1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+2,aY+1].mBallType = GetBallType(aRDownBallIndex);
				    	    aInstantiatedGO18.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+2,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+2,aY+1].mBall = aInstantiatedGO18;
			    			aInstantiatedGO18.GetComponent<Ball>().mX = aX + 2;
				    	    aInstantiatedGO18.name = (aX+2).ToString() + aInstantiatedGO18.GetComponent<Ball>().mBallType + "" + (aY + 1);
				    	    aInstantiatedGO18.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}


					}
					else
					{
              			// Odd centre row: the inner ring uses columns aY-1 and aY in rows aX±1;
              			// the outer ring uses aY-1 to aY+1 in rows aX±2, aY-2 and aY+1 in rows
              			// aX±1, and aY±2 in row aX. (aX-1, aY) is inner up-right here, so it takes
              			// aRUpBallIndex.
              			if (aX-1 >= 0 && !GamePref.sInstance.mBallfo[aX-1,aY].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO1 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO1.transform.parent = mGameBallParent.transform;
				    	    // aX is odd, so aX-1 is even and the if arm runs.
				    	    if ((aX-1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO1.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO1.GetComponent<Ball>().mY = aY;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO1.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO1.GetComponent<Ball>().mY = aY;
				    	    }
				    	    aInstantiatedGO1.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY].mBallType = GetBallType(aRUpBallIndex);
				    	    aInstantiatedGO1.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY].mBall = aInstantiatedGO1;
			    			aInstantiatedGO1.GetComponent<Ball>().mX = aX - 1;
				    	    aInstantiatedGO1.name = (aX-1).ToString() + aInstantiatedGO1.GetComponent<Ball>().mBallType + "" + aY;
				    	    aInstantiatedGO1.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Inner up-left (aX-1, aY-1), 30 units left of the centre, with
                  		// aLUpBallIndex.
                  		if (aX-1 >= 0 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX-1,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO2 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO2.transform.parent = mGameBallParent.transform;
				    	    if ((aX-1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO2.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO2.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO2.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO2.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO2.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY-1].mBallType = GetBallType(aLUpBallIndex);
				    	    aInstantiatedGO2.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY-1].mBall = aInstantiatedGO2;
			    			aInstantiatedGO2.GetComponent<Ball>().mX = aX - 1;
				    	    aInstantiatedGO2.name = (aX-1).ToString() + aInstantiatedGO2.GetComponent<Ball>().mBallType + "" + (aY - 1);
				    	    aInstantiatedGO2.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
				    	    GamePref.sInstance.mRemainingBall += 1;
				    	    GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO3 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO3.transform.parent = mGameBallParent.transform;
				    	    if (aX % 2 == 0)
				    	    {
				    	    	aInstantiatedGO3.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO3.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO3.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO3.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO3.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY-1].mBallType = GetBallType(aLUpBallIndex);
				    	    aInstantiatedGO3.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY-1].mBall = aInstantiatedGO3;
			    			aInstantiatedGO3.GetComponent<Ball>().mX = aX ;
				    	    aInstantiatedGO3.name = aX.ToString() + aInstantiatedGO3.GetComponent<Ball>().mBallType + "" + (aY - 1);
				    	    aInstantiatedGO3.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aY+1 < 12 && !GamePref.sInstance.mBallfo[aX,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO4 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO4.transform.parent = mGameBallParent.transform;
				    	    if (aX % 2 == 0)
				    	    {
				    	    	aInstantiatedGO4.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO4.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO4.transform.localPosition = new Vector3(-297 + (aY) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO4.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    aInstantiatedGO4.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY+1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY+1].mBallType = GetBallType(aRUpBallIndex);
				    	    aInstantiatedGO4.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY+1].mBall = aInstantiatedGO4;
			    			aInstantiatedGO4.GetComponent<Ball>().mX = aX;
				    	    aInstantiatedGO4.name = aX.ToString() + aInstantiatedGO4.GetComponent<Ball>().mBallType + "" + (aY + 1);
				    	    aInstantiatedGO4.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Inner (aX+1, aY) is down-right for an odd row, so case 2 gives it
                  		// aRDownBallIndex where the even branch gave the same offset
                  		// aLDownBallIndex.
                  		if (aX+1 < 80 && !GamePref.sInstance.mBallfo[aX+1,aY].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO5 = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex],mBallPrefabs[aRDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO5.transform.parent = mGameBallParent.transform;
				    	    if ((aX+1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO5.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO5.GetComponent<Ball>().mY = aY;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO5.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO5.GetComponent<Ball>().mY = aY;
				    	    }
				    	    aInstantiatedGO5.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY].mBallType = GetBallType(aRDownBallIndex);
				    	    aInstantiatedGO5.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY].mBall = aInstantiatedGO5;
			    			aInstantiatedGO5.GetComponent<Ball>().mX = aX + 1;
				    	    aInstantiatedGO5.name = (aX+1).ToString() + aInstantiatedGO5.GetComponent<Ball>().mBallType + "" + aY;
				    	    aInstantiatedGO5.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
				    	    GamePref.sInstance.mRemainingBall += 1;
				    	    GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Inner (aX+1, aY-1) is down-left for an odd row and takes
                  		// aLDownBallIndex; it needs aY >= 1.
                  		if (aX+1 < 80 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX+1,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO6 = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex],mBallPrefabs[aLDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO6.transform.parent = mGameBallParent.transform;
				    	    if ((aX+1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO6.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO6.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO6.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO6.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO6.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY-1].mBallType = GetBallType(aLDownBallIndex);
				    	    aInstantiatedGO6.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY-1].mBall = aInstantiatedGO6;
			    			aInstantiatedGO6.GetComponent<Ball>().mX = aX + 1;
				    	    aInstantiatedGO6.name = (aX+1).ToString() + aInstantiatedGO6.GetComponent<Ball>().mBallType + "" + (aY - 1);
				    	    aInstantiatedGO6.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
				    	    GamePref.sInstance.mRemainingBall += 1;
				    	    GamePref.sInstance.mHistoryRemainingBall += 1;
						}


                  		// Outer ring for an odd centre. Rows aX±2 share its parity, so their cells
                  		// are the same columns aY-1 to aY+1 as in the even branch, directly above
                  		// and below the centre.
                  		if (aX-2 >= 0 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX-2,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO7 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO7.transform.parent = mGameBallParent.transform;
				    	    if ((aX-2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO7.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO7.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    else
				    	    {
				    	    	// aX-2 is odd here, so this arm runs: aX = 3, aY = 5 gives (-297 +
				    	    	// 186, -45 - 54) = (-111, -99), 62 units left of the centre's x of
				    	    	// -49.
				    	    	aInstantiatedGO7.transform.localPosition = new Vector3(-297 + (aY - 2) * 62, -45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO7.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO7.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-2,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-2,aY-1].mBallType = GetBallType(aLUpBallIndex);
				    	    aInstantiatedGO7.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-2,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-2,aY-1].mBall = aInstantiatedGO7;
			    			aInstantiatedGO7.GetComponent<Ball>().mX = aX - 2;
				    	    aInstantiatedGO7.name = (aX-2).ToString() + aInstantiatedGO7.GetComponent<Ball>().mBallType + "" + (aY - 1);
				    	    aInstantiatedGO7.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aX-2 >= 0 && !GamePref.sInstance.mBallfo[aX-2,aY].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO8 = GameObject.Instantiate(mBallPrefabs[aUpBallIndex],mBallPrefabs[aUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO8.transform.parent = mGameBallParent.transform;
				    	    if ((aX-2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO8.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO8.GetComponent<Ball>().mY = aY;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO8.transform.localPosition = new Vector3(-297 + (aY - 1) * 62, -45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO8.GetComponent<Ball>().mY = aY;
				    	    }
				    	    aInstantiatedGO8.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-2,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-2,aY].mBallType = GetBallType(aUpBallIndex);
				    	    aInstantiatedGO8.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-2,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX-2,aY].mBall = aInstantiatedGO8;
			    			aInstantiatedGO8.GetComponent<Ball>().mX = aX - 2;
				    	    aInstantiatedGO8.name = (aX-2).ToString() + aInstantiatedGO8.GetComponent<Ball>().mBallType + "" + aY;
				    	    aInstantiatedGO8.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aX-2 >= 0 && aY+1 < 12 && !GamePref.sInstance.mBallfo[aX-2,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO9 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO9.transform.parent = mGameBallParent.transform;
				    	    if ((aX-2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO9.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO9.GetComponent<Ball>().mY = aY+1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO9.transform.localPosition = new Vector3(-297 + (aY) * 62, -45 - 54 * (aX - 2), -32f);
				    	    	aInstantiatedGO9.GetComponent<Ball>().mY = aY+1;
				    	    }
				    	    aInstantiatedGO9.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-2,aY + 1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-2,aY+1].mBallType = GetBallType(aRUpBallIndex);
				    	    aInstantiatedGO9.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-2,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-2,aY+1].mBall = aInstantiatedGO9;
			    			aInstantiatedGO9.GetComponent<Ball>().mX = aX - 2;
				    	    aInstantiatedGO9.name = (aX-2).ToString() + aInstantiatedGO9.GetComponent<Ball>().mBallType + "" + (aY+1);
				    	    aInstantiatedGO9.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// (aX-1, aY-2) is the outer upper-left end for an odd row, 92 units left
                  		// of the centre; it needs aY >= 2, where the even branch's counterpart
                  		// needs only aY >= 1.
                  		if (aX-1 >= 0 && aY-2 >= 0 && !GamePref.sInstance.mBallfo[aX-1,aY-2].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO10 = GameObject.Instantiate(mBallPrefabs[aLUpBallIndex],mBallPrefabs[aLUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO10.transform.parent = mGameBallParent.transform;
				    	    if ((aX-1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO10.transform.localPosition = new Vector3(-327 + (aY - 2) * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO10.GetComponent<Ball>().mY = aY-2;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO10.transform.localPosition = new Vector3(-297 + (aY - 3) * 62, -45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO10.GetComponent<Ball>().mY = aY-2;
				    	    }
				    	    aInstantiatedGO10.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY-2].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY-2].mBallType = GetBallType(aLUpBallIndex);
				    	    aInstantiatedGO10.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY-2].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY-2].mBall = aInstantiatedGO10;
			    			aInstantiatedGO10.GetComponent<Ball>().mX = aX - 1;
				    	    aInstantiatedGO10.name = (aX-1).ToString() + aInstantiatedGO10.GetComponent<Ball>().mBallType + "" + (aY - 2);
				    	    aInstantiatedGO10.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// (aX-1, aY+1) is an outer-ring cell for an odd centre, though the same
                  		// offset is an inner cell in the even branch; it lies 94 units right and
                  		// takes aRUpBallIndex.
                  		if (aX-1 >= 0 && aY+1 < 12 && !GamePref.sInstance.mBallfo[aX-1,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO11 = GameObject.Instantiate(mBallPrefabs[aRUpBallIndex],mBallPrefabs[aRUpBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO11.transform.parent = mGameBallParent.transform;
				    	    if ((aX-1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO11.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO11.GetComponent<Ball>().mY = aY + 1;

				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO11.transform.localPosition = new Vector3(-297 + (aY) * 62, -45 - 54 * (aX - 1), -32f);
				    	    	aInstantiatedGO11.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    aInstantiatedGO11.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX-1,aY + 1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX-1,aY+1].mBallType = GetBallType(aRUpBallIndex);
				    	    aInstantiatedGO11.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX-1,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX-1,aY+1].mBall = aInstantiatedGO11;
			    			aInstantiatedGO11.GetComponent<Ball>().mX = aX - 1;
				    	    aInstantiatedGO11.name = (aX-1).ToString() + aInstantiatedGO11.GetComponent<Ball>().mBallType + "" + (aY+1);
				    	    aInstantiatedGO11.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Same-row outer cells at aY-2 and aY+2 match the even branch, using
                  		// aLeftBallIndex and aRightBallIndex.
                  		if (aY-2 >= 0 && !GamePref.sInstance.mBallfo[aX,aY-2].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO12 = GameObject.Instantiate(mBallPrefabs[aLeftBallIndex],mBallPrefabs[aLeftBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO12.transform.parent = mGameBallParent.transform;
				    	    if (aX % 2 == 0)
				    	    {
				    	    	aInstantiatedGO12.transform.localPosition = new Vector3(-327 + (aY - 2) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO12.GetComponent<Ball>().mY = aY-2;
				    	    }
				    	    else
				    	    {
				    	    	// aX is odd, so this arm runs: -297 + 62*(aY-3) equals -483 +
				    	    	// 62*aY, 124 units left of the centre.
				    	    	aInstantiatedGO12.transform.localPosition = new Vector3(-297 + (aY - 3) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO12.GetComponent<Ball>().mY = aY-2;
				    	    }
				    	    aInstantiatedGO12.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY - 2].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY-2].mBallType = GetBallType(aLeftBallIndex);
				    	    aInstantiatedGO12.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY-2].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY-2].mBall = aInstantiatedGO12;
			    			aInstantiatedGO12.GetComponent<Ball>().mX = aX ;
				    	    aInstantiatedGO12.name = aX.ToString() + aInstantiatedGO12.GetComponent<Ball>().mBallType + "" + (aY - 2);
				    	    aInstantiatedGO12.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aY+2 < 12 && !GamePref.sInstance.mBallfo[aX,aY+2].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO13 = GameObject.Instantiate(mBallPrefabs[aRightBallIndex],mBallPrefabs[aRightBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO13.transform.parent = mGameBallParent.transform;
				    	    if (aX % 2 == 0)
				    	    {
				    	    	aInstantiatedGO13.transform.localPosition = new Vector3(-327 + (aY + 2) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO13.GetComponent<Ball>().mY = aY+2;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO13.transform.localPosition = new Vector3(-297 + (aY + 1) * 62,-45 - 54 * aX, -32f);
				    	    	aInstantiatedGO13.GetComponent<Ball>().mY = aY + 2;
				    	    }
				    	    aInstantiatedGO13.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX,aY+2].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX,aY+2].mBallType = GetBallType(aRightBallIndex);
				    	    aInstantiatedGO13.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX,aY+2].mBallType;
			    			GamePref.sInstance.mBallfo[aX,aY+2].mBall = aInstantiatedGO13;
			    			aInstantiatedGO13.GetComponent<Ball>().mX = aX;
				    	    aInstantiatedGO13.name = aX.ToString() + aInstantiatedGO13.GetComponent<Ball>().mBallType + "" + (aY + 2);
				    	    aInstantiatedGO13.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
				    	    GamePref.sInstance.mRemainingBall += 1;
				    	    GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// (aX+1, aY-2) is the left end of the outer ring in the row below, 92
                  		// units left, with aLDownBallIndex; it needs aY >= 2.
                  		if (aX+1 < 80 && aY-2 >= 0 && !GamePref.sInstance.mBallfo[aX+1,aY-2].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO14 = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex],mBallPrefabs[aLDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO14.transform.parent = mGameBallParent.transform;
				    	    if ((aX+1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO14.transform.localPosition = new Vector3(-327 + (aY - 2) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO14.GetComponent<Ball>().mY = aY-2;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO14.transform.localPosition = new Vector3(-297 + (aY - 3) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO14.GetComponent<Ball>().mY = aY-2;
				    	    }
				    	    aInstantiatedGO14.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY-2].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY-2].mBallType = GetBallType(aLDownBallIndex);
				    	    aInstantiatedGO14.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY-2].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY-2].mBall = aInstantiatedGO14;
			    			aInstantiatedGO14.GetComponent<Ball>().mX = aX + 1;
				    	    aInstantiatedGO14.name = (aX+1).ToString() + aInstantiatedGO14.GetComponent<Ball>().mBallType + "" + (aY-2);
				    	    aInstantiatedGO14.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// (aX+1, aY+1) is an outer-ring cell for an odd centre, 94 units right,
                  		// with aRDownBallIndex; in the even branch that offset belongs to the
                  		// inner ring.
                  		if (aX+1 < 80 && aY + 1 < 12 && !GamePref.sInstance.mBallfo[aX+1,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO15 = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex],mBallPrefabs[aRDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO15.transform.parent = mGameBallParent.transform;
				    	    if ((aX+1) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO15.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO15.GetComponent<Ball>().mY = aY+1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO15.transform.localPosition = new Vector3(-297 + aY * 62,-45 - 54 * (aX + 1), -32f);
				    	    	aInstantiatedGO15.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    aInstantiatedGO15.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+1,aY+1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+1,aY+1].mBallType = GetBallType(aRDownBallIndex);
				    	    aInstantiatedGO15.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+1,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+1,aY+1].mBall = aInstantiatedGO15;
			    			aInstantiatedGO15.GetComponent<Ball>().mX = aX + 1;
				    	    aInstantiatedGO15.name = (aX+1).ToString() + aInstantiatedGO15.GetComponent<Ball>().mBallType + "" + (aY + 1);
				    	    aInstantiatedGO15.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		// Bottom row of the ring at aX+2, columns aY-1 to aY+1, the same cells as
                  		// in the even branch.
                  		if (aX+2 < 80 && aY-1 >= 0 && !GamePref.sInstance.mBallfo[aX+2,aY-1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO16 = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex],mBallPrefabs[aLDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO16.transform.parent = mGameBallParent.transform;
				    	    if ((aX+2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO16.transform.localPosition = new Vector3(-327 + (aY - 1) * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO16.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO16.transform.localPosition = new Vector3(-297 + (aY - 2) * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO16.GetComponent<Ball>().mY = aY-1;
				    	    }
				    	    aInstantiatedGO16.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+2,aY-1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+2,aY-1].mBallType = GetBallType(aLDownBallIndex);
				    	    aInstantiatedGO16.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+2,aY-1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+2,aY-1].mBall = aInstantiatedGO16;
			    			aInstantiatedGO16.GetComponent<Ball>().mX = aX + 2;
				    	    aInstantiatedGO16.name = (aX+2).ToString() + aInstantiatedGO16.GetComponent<Ball>().mBallType + "" + (aY - 1);
				    	    aInstantiatedGO16.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aX+2 < 80 && !GamePref.sInstance.mBallfo[aX + 2,aY].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO17 = GameObject.Instantiate(mBallPrefabs[aDownBallIndex],mBallPrefabs[aDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO17.transform.parent = mGameBallParent.transform;
				    	    if ((aX+2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO17.transform.localPosition = new Vector3(-327 + aY * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO17.GetComponent<Ball>().mY = aY;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO17.transform.localPosition = new Vector3(-297 + (aY - 1) * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO17.GetComponent<Ball>().mY = aY;
				    	    }
				    	    aInstantiatedGO17.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+2,aY].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+2,aY].mBallType = GetBallType(aDownBallIndex);
				    	    aInstantiatedGO17.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+2,aY].mBallType;
			    			GamePref.sInstance.mBallfo[aX+2,aY].mBall = aInstantiatedGO17;
			    			aInstantiatedGO17.GetComponent<Ball>().mX = aX + 2;
				    	    aInstantiatedGO17.name = (aX+2).ToString() + aInstantiatedGO17.GetComponent<Ball>().mBallType + "" + aY;
				    	    aInstantiatedGO17.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
				    	    GamePref.sInstance.mRemainingBall += 1;
				    	    GamePref.sInstance.mHistoryRemainingBall += 1;
						}

                  		if (aX+2 < 80 && aY + 1 < 12 && !GamePref.sInstance.mBallfo[aX+2,aY+1].mIshaveBall)
		    			{
			    			GameObject	aInstantiatedGO18 = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex],mBallPrefabs[aRDownBallIndex].transform.position,Quaternion.identity) as GameObject;
			    			aInstantiatedGO18.transform.parent = mGameBallParent.transform;
				    	    if ((aX+2) % 2 == 0)
				    	    {
				    	    	aInstantiatedGO18.transform.localPosition = new Vector3(-327 + (aY + 1) * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO18.GetComponent<Ball>().mY = aY+1;
				    	    }
				    	    else
				    	    {
				    	    	aInstantiatedGO18.transform.localPosition = new Vector3(-297 + aY * 62,-45 - 54 * (aX + 2), -32f);
				    	    	aInstantiatedGO18.GetComponent<Ball>().mY = aY + 1;
				    	    }
				    	    aInstantiatedGO18.transform.localScale = new Vector3(1f, 1f, 1f);
			    			GamePref.sInstance.mBallfo[aX+2,aY+1].mIshaveBall = true;
			    			GamePref.sInstance.mBallfo[aX+2,aY+1].mBallType = GetBallType(aRDownBallIndex);
				    	    aInstantiatedGO18.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX+2,aY+1].mBallType;
			    			GamePref.sInstance.mBallfo[aX+2,aY+1].mBall = aInstantiatedGO18;
			    			aInstantiatedGO18.GetComponent<Ball>().mX = aX + 2;
				    	    aInstantiatedGO18.name = (aX+2).ToString() + aInstantiatedGO18.GetComponent<Ball>().mBallType + "" + (aY + 1);
				    	    aInstantiatedGO18.tag = "Ball";
				    	    GamePref.sInstance.mSubBall += 1;
			    			GamePref.sInstance.mRemainingBall += 1;
			    			GamePref.sInstance.mHistoryRemainingBall += 1;
						}


					
					}

                    // Case 2 ends with at most nineteen balls placed, centre included.
                    break;
				// Any other aRow, including 0 or negative values, adds nothing beyond the centre,
				// which was already placed and counted once.
				default:
					break;
			}  
        }
	}
}
