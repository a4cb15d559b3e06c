/*
 * Searches a hexagonal ball grid held in GamePref.sInstance.mBallfo and drives two UI sliders.
 * GetBallParent and GetBallParentNew work out the occupied neighbours of a cell, and
 * mIsCreateFirstPosition decides which row parity is shifted. The four Find methods use them to
 * walk connected balls recursively. Each walk sets mIsFinded on the cells it reaches, and these
 * methods never set it back to false, so cells left marked by an earlier search are skipped by the
 * next one. The same holds for mTurns, mIsLandingBall, mMoveGameObjects, mMoveBallPosition and
 * mTempMoveArrays. The landing searches strip reached balls from a candidate set, the move
 * searches collect balls near row mImpactX with their local positions, and ShowEnergyBall and
 * ShowLevelSlider map counters onto slider values.
 */
using System.Collections.Generic;
using UnityEngine;
using  UnityEngine.UI;
using DG.Tweening;
using DD;


public partial class GameAI  : MonoBehaviour {

    // 找到Imapct可以到達的動板
    private void FindIsLandingBallToBoard(GameObject aParentGameObject) 
    {
        
        // Builds the candidate set once per search. The first call finds mIsFindedLandingBall
        // false, sets it, and copies every ball whose cell has mIshaveBall and a non-null mBall
        // into mIsLandingBall. Recursive calls see the flag already set and skip this step. Balls
        // still in the list after the search were not reached from the starting ball.
        if (GamePref.sInstance.mIsFindedLandingBall == false) 
        {
            GamePref.sInstance.mIsFindedLandingBall = true;
            for (int i = 0; i < GamePref.sInstance.mBallfo.GetLength(0); i++) 
            {
                for (int j = 0; j < GamePref.sInstance.mBallfo.GetLength(1); j++) 
                {
                   if (GamePref.sInstance.mBallfo[i, j].mIshaveBall && GamePref.sInstance.mBallfo[i, j].mBall != null) 
                   {
                       GamePref.sInstance.mIsLandingBall.Add(GamePref.sInstance.mBallfo[i, j].mBall);
                   }
                }
            }            
        }
        // The starting ball is marked found and dropped from the candidates, so later neighbour
        // checks do not walk back into it.
        if (GamePref.sInstance.mIsLandingBall.Contains(aParentGameObject)) 
        {
            GamePref.sInstance.mBallfo[aParentGameObject.GetComponent<Ball>().mX, aParentGameObject.GetComponent<Ball>().mY].mIsFinded = true;
            GamePref.sInstance.mIsLandingBall.Remove(aParentGameObject);
        }
        List<GameObject> aBallParent = new List<GameObject>();
        int aX = aParentGameObject.GetComponent<Ball>().mX;
        int aY = aParentGameObject.GetComponent<Ball>().mY;
        // GetBallParent always adds the Ceiling object for a ball on row 0, so such a ball always
        // takes the branch below. An empty list only comes from a ball with no occupied neighbours
        // or from a -1 coordinate.
        aBallParent = GetBallParent(aX, aY);
        if (aBallParent.Count > 0) 
        {
            for (int i = 0; i < aBallParent.Count; i++) 
            {
               // Short-circuit order matters here. The null test and the Ceiling comparison come
               // before GetComponent<Ball>(), so the Ceiling entry, which comes from a scene path
               // and not from mBallfo, is skipped before any coordinates are read from it.
               if (aBallParent[i] != null && aBallParent[i] != GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject &&
                    GamePref.sInstance.mBallfo[aBallParent[i].GetComponent<Ball>().mX, aBallParent[i].GetComponent<Ball>().mY].mIsFinded == false) 
                {
                   // Marking the cell found before recursing is what ends the recursion. Within
                   // one pass each cell is entered at most once, so the depth is bounded by the
                   // number of connected balls.
                   GamePref.sInstance.mBallfo[aBallParent[i].GetComponent<Ball>().mX, aBallParent[i].GetComponent<Ball>().mY].mIsFinded = true;
                   if (GamePref.sInstance.mIsLandingBall.Contains(aBallParent[i])) 
                   {
                       GamePref.sInstance.mIsLandingBall.Remove(aBallParent[i]);
                   }
                   FindIsLandingBallToBoard(aBallParent[i]);
                }
            }
        }         
        else 
        {
            // A ball with no occupied neighbours resets the shared flag and empties the list, then
            // searches again from the same ball, so the next call rebuilds mIsLandingBall from the
            // grid.
            GamePref.sInstance.mIsFindedLandingBall = false;
            GamePref.sInstance.mIsLandingBall.Clear();
            FindIsLandingBallToBoard(aParentGameObject);
        }
    }

    /// <summary>
    /// Works like the landing search but on cells. Instead of a list of GameObjects, it clears
    /// mIsLanding on every cell it reaches from aParentCell, so cells still flagged mIsLanding
    /// afterwards are the ones not connected to it. BoardArray must be a reference type, because
    /// fields are assigned through list indexers below, so these writes change the cells stored in
    /// mBallfo.
    /// </summary>
    private void FindIsLandingBallToBoardNew(GamePref.BoardArray aParentCell) 
    {
        
        // The starting cell is only marked found when it was flagged as landing. Otherwise it
        // stays unmarked, and a neighbour may lead the search back into it once.
        if (aParentCell.mIsLanding) 
        {
            aParentCell.mIsFinded = true;
            aParentCell.mIsLanding = false;
        }


        List<GamePref.BoardArray> aBallParent = new List<GamePref.BoardArray>();
        int aX = aParentCell.mXPosition;
        int aY = aParentCell.mYPosition;
        // GetBallParentNew adds no Ceiling entry, so a row-0 cell with no occupied neighbours
        // simply gets an empty list and the search stops there.
        aBallParent = GetBallParentNew(aX, aY);
        if (aBallParent.Count > 0) 
        {
            for (int i = 0; i < aBallParent.Count; i++) 
            {
                if (aBallParent[i].mIsFinded == false) 
                {
                    // Set before the recursive call so that cycles in the hex grid cannot re-enter
                    // a cell. Clearing mIsLanding takes the cell out of the unreached set.
                    aBallParent[i].mIsFinded = true;
                    if (aBallParent[i].mIsLanding) 
                    {
                        aBallParent[i].mIsLanding = false;
                    }
                    FindIsLandingBallToBoardNew(aBallParent[i]);
                }
            }
        }  
    }


    /// <summary>
    /// Returns the triangular number 1 + 2 + ... + aNumber by recursion, one stack frame per step.
    /// For example, Addn(4) = 4 + Addn(3) = 4 + 3 + 2 + 1 = 10. Zero or negative input returns 0.
    /// </summary>
    private int Addn(int aNumber) 
    {
       int aSum = 0;
       if (aNumber > 0) 
       {
           if (aNumber == 1) 
           {
               aSum = 1;
           }
           else 
           {
               aSum = aNumber + Addn(aNumber - 1);
           }
       }
       else 
       {
           aSum = 0;
       }
       return aSum;
    }

    // 找到動板
    private void FindMoveBall(GameObject aMySelf) 
    {
        // Collects balls connected to aMySelf that lie close to the impact row. Each ball is
        // appended to mMoveGameObjects and its localPosition to mMoveBallPosition at the same
        // time, so the two lists stay index-aligned. The Contains test skips this step for a ball
        // that a parent call already added, but the neighbour walk below still runs.
        if (GamePref.sInstance.mMoveGameObjects.Contains(aMySelf) == false) 
        {
            GamePref.sInstance.mBallfo[aMySelf.GetComponent<Ball>().mX, aMySelf.GetComponent<Ball>().mY].mIsFinded = true;


            // The difference is counted in rows, and any ball whose row number is at least
            // mImpactX gives zero or less and always qualifies. Example: mImpactX 20 and a ball on
            // row 8 give 12, which passes this test of 15 but fails the test of 10 in the loop
            // below.
            if (mImpactX - aMySelf.GetComponent<Ball>().mX < 15)
            {
                GamePref.sInstance.mMoveGameObjects.Add(aMySelf);
                GamePref.sInstance.mMoveBallPosition.Add(aMySelf.transform.localPosition);                
            }
        }
        List<GameObject> aBallParent = new List<GameObject>();
        int aX = aMySelf.GetComponent<Ball>().mX;
        int aY = aMySelf.GetComponent<Ball>().mY;
        aBallParent = GetBallParent(aX, aY);

        if (aBallParent.Count > 0) 
        {
           for (int i = 0; i < aBallParent.Count; i++) 
           {
               // Same guard as in the landing search. Found cells are skipped, so each ball is
               // marked and tested by this loop only once.
               if (aBallParent[i] != GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject && aBallParent[i] != null &&
                   GamePref.sInstance.mBallfo[aBallParent[i].GetComponent<Ball>().mX, aBallParent[i].GetComponent<Ball>().mY].mIsFinded == false) 
               {
                   GamePref.sInstance.mBallfo[aBallParent[i].GetComponent<Ball>().mX, aBallParent[i].GetComponent<Ball>().mY].mIsFinded = true;
                   // This neighbour test uses 10, but a neighbour that fails it is still visited
                   // by the recursive call. There it is not yet in mMoveGameObjects and meets the
                   // test of 15 above, so the row-8 ball from the earlier example is added on its
                   // own call.
                   if (mImpactX - aBallParent[i].GetComponent<Ball>().mX < 10)
                   {
                        GamePref.sInstance.mMoveGameObjects.Add(aBallParent[i].gameObject);
                        GamePref.sInstance.mMoveBallPosition.Add(aBallParent[i].transform.localPosition);                
                   }
                   FindMoveBall(aBallParent[i]);
               }
           }
        }
    }

    /// <summary>
    /// Runs a step-limited move search over grid cells. mTurns acts as a step count outward from
    /// collected balls: a collected cell is set to -1, its unlabelled neighbours get 1, theirs 2,
    /// and so on, and cells labelled 5 or more are not expanded. Reached cells are queued on
    /// mTempMoveArrays, and the search recurses over that whole list until a call adds nothing new.
    /// </summary>
    private void FindMoveBallNew(GamePref.BoardArray aMySelf)
    {
        // Read before the -1 assignment below, so the labels given to neighbours in this call come
        // from the cell's earlier value, not its new -1.
        int aNumber = aMySelf.mTurns;
        if (GamePref.sInstance.mMoveGameObjects.Contains(aMySelf.mBall) == false)
        {
            aMySelf.mIsFinded = true;
            
            if (aMySelf.mBall != null && mImpactX - aMySelf.mBall.GetComponent<Ball>().mX < 10)
            {
                // -1 marks a collected cell as an origin. Neither the -1 branch nor the else-if in
                // the labelling pass below ever overwrites a -1, so an origin keeps that label for
                // the rest of the search.
                aMySelf.mTurns = -1;
                GamePref.sInstance.mMoveGameObjects.Add(aMySelf.mBall);
                GamePref.sInstance.mMoveBallPosition.Add(aMySelf.mBall.transform.localPosition);
            }
        }
        List<GamePref.BoardArray> aBallParent = new List<GamePref.BoardArray>();
        int aX = aMySelf.mXPosition;
        int aY = aMySelf.mYPosition;
        aBallParent = GetBallParentNew(aX, aY);

        if (aBallParent.Count > 0)
        {
            for (int i = 0;i < aBallParent.Count;i++)
            {
                // Labelling pass. Example with aNumber 2: a neighbour at 0 becomes 3, and one at 4
                // or 5 differs by more than 1 and also becomes 3. One at 1 or 3 differs by 1 and
                // is kept, and one at -1 is kept. With aNumber -1, only unlabelled neighbours
                // change, and they become 1.
                if (aNumber == -1)
                {
                    if (aBallParent[i].mTurns == 0)
                    {
                        aBallParent[i].mTurns = 1;   
                    }
                }
                else if (aBallParent[i].mTurns == 0 || (Mathf.Abs(aBallParent[i].mTurns - aNumber) > 1 && aBallParent[i].mTurns != -1))
                {
                    aBallParent[i].mTurns = aNumber + 1;
                }
            }
            
            // Expansion pass. Only unfound neighbours labelled below 5 are queued, and they are
            // marked found at once, so no later call queues them a second time.
            for (int i = 0; i < aBallParent.Count; i++)
            {
               if (aBallParent[i] != null  &&
                   aBallParent[i].mIsFinded == false && aBallParent[i].mTurns < 5)
               {
                   mTempMoveArrays.Add(aBallParent[i]);
                   aBallParent[i].mIsFinded = true;
                   // A ball collected here does not get the -1 mark. When this cell's own call
                   // runs, Contains is true, so it is neither relabelled to -1 nor added again.
                   if (aBallParent[i].mBall != null && mImpactX - aBallParent[i].mBall.GetComponent<Ball>().mX < 10) 
                   {
                        GamePref.sInstance.mMoveGameObjects.Add(aBallParent[i].mBall.gameObject);
                        GamePref.sInstance.mMoveBallPosition.Add(aBallParent[i].mBall.transform.localPosition);                
                   }
               }
            }
            // mTempMoveArraysCount holds the queue length seen by the last call that recursed. A
            // call that queued nothing finds the two equal and returns, which ends the recursion.
            int count = mTempMoveArrays.Count;
            if (count != mTempMoveArraysCount) 
            {
                mTempMoveArraysCount = count;
            
                if (mTempMoveArrays.Count > 0) 
                {
                   // The loop reads Count on every pass, so cells appended by nested calls are
                   // also visited. It starts again from index 0, so earlier cells run their
                   // labelling pass again, but their already-found neighbours are not queued
                   // again.
                   for (int i = 0; i < mTempMoveArrays.Count; i++) 
                   {
                       FindMoveBallNew(mTempMoveArrays[i]);
                   } 
                }
            }
           
        }
    }



    // 取得父層
    private List<GameObject> GetBallParent(int aX, int aY) 
    {
        
        // Returns the GameObjects of the occupied cells next to (aX, aY) on a hex grid where
        // alternate rows are offset by half a cell. With mIsCreateFirstPosition true, odd rows
        // touch columns y and y+1 of the rows above and below, and even rows touch y-1 and y; with
        // it false the parities swap. Example with the flag true: (3, 5) yields rows 2 and 4 at
        // columns 5 and 6, and (4, 5) yields rows 3 and 5 at columns 4 and 5, plus the same-row
        // cells at columns 4 and 6 when occupied. Columns run from 0 to 11.
        List<GameObject> aBallParent = new List<GameObject>();
        // A -1 coordinate returns an empty list.
        if (aX != -1 && aY != -1) 
        {
            if (GamePref.sInstance.mIsCreateFirstPosition)
            {
        
                if (aX == 0) 
                {
                    // Row 0 touches the top edge, so the Ceiling object is always added first and
                    // the result for row 0 is never empty. Callers compare entries against it to
                    // tell it apart from balls.
                    aBallParent.Add(GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject);

                    // The Contains guard keeps one GameObject from appearing twice if two cells
                    // refer to the same ball.
                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    }

                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    }             

                    // Row 1 is read here without a bound check, so the grid needs at least two
                    // rows.
                    if (GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                    } 

                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall);
                    }  
                }
                else if (aX % 2 != 0) 
                { 
                    // For odd rows under this flag, the rows above and below are read at columns
                    // aY and aY + 1.
                    if (aX - 1 >= 0 && aY >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBall);
                    }
                
                    if (aX - 1 >= 0 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBall);
                    } 
                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    }           
                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    } 
                    if (aX + 1 < 100 && aY >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                    } 
                    if (aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall);
                    }
                }
                else 
                {
                    // For even rows other than 0, the rows above and below are read at columns aY
                    // - 1 and aY.
                    if (aX - 1 >= 0 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBall);
                    }
                    if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBall);
                    }      

                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    }            
         
                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    }      

                    if (aX + 1 < 100 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall);
                    }      

                    if (aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                    } 
                }
            }
            else 
            {
                // With the flag false, row 0 links to row 1 at columns aY and aY + 1, matching the
                // even-row branch below.
                if (aX == 0) 
                {
                    aBallParent.Add(GameObject.Find("GameScenCanvas/GameSceneParent/Parent/Ceiling").gameObject);

                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX,  aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    }

                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    }             
                    // This row-0 branch bounds the next row with 50 where the other branches use
                    // 100. Row 0 only ever reads row 1, so both bounds pass.
                    if (aX + 1 < 50 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                    } 
                    if (aX + 1 < 50 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall);
                    }  
                }
                else if (aX % 2 == 0) 
                { 
                    // Even rows here use columns aY and aY + 1 of the rows above and below.
                    if (aX - 1 >= 0 && aY >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBall);
                    }
                
                    if (aX - 1 >= 0 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBall);
                    } 
                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    }           
                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    } 
                    if (aX + 1 < 100 && aY >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                    } 
                    if (aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall);
                    }
                }
                else 
                {
                    // Odd rows here use columns aY - 1 and aY of the rows above and below.
                    if (aX - 1 >= 0 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBall);
                    }
                    if (aX - 1 >= 0 && aY <= 11 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY].mBall);
                    }      
                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1].mBall);
                    }            
                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1].mBall);
                    }      
                    if (aX + 1 < 100 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall);
                    }      
                    if (aX + 1 < 100 && aY <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY].mBall)) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY].mBall);
                    } 
                }
            }
        }      
        return aBallParent;
    }

    // 取得父層
    private List<GamePref.BoardArray> GetBallParentNew(int aX, int aY) 
    {
        
        // Follows the same neighbour rules as GetBallParent, but returns the BoardArray cells
        // themselves instead of their balls. Row 0 gets no Ceiling entry, so the list can be empty
        // for a cell that is on the board. Because BoardArray is a reference type, callers that
        // set flags on these entries change the cells in mBallfo.
        List<GamePref.BoardArray> aBallParent = new List<GamePref.BoardArray>();
        if (aX != -1 && aY != -1) 
        {
            if (GamePref.sInstance.mIsCreateFirstPosition)
            {
        
                // Under the first flag, row 0 links to row 1 at columns aY - 1 and aY, and row 1
                // is read without a bound check.
                if (aX == 0) 
                {
                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1]);
                    }

                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1]);
                    }             

                    if (GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY]);
                    } 

                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1]);
                    }  
                }
                else if (aX % 2 != 0) 
                { 
                    if (aX - 1 >= 0 && aY >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY]);
                    }
                
                    if (aX - 1 >= 0 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY + 1]);
                    } 
                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1]);
                    }           
                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1]);
                    } 
                    if (aX + 1 < 100 && aY >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY]);
                    } 
                    if (aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1]);
                    }
                }
                else 
                {
                    if (aX - 1 >= 0 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY - 1]);
                    }
                    if (aX - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY]);
                    }      

                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1]);
                    }            
         
                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1]);
                    }      

                    if (aX + 1 < 100 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1]);
                    }      

                    if (aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY]);
                    } 
                }
            }
            else 
            {
                // Under the second flag, row 0 links to row 1 at columns aY and aY + 1, and here
                // that row is bounded by 100.
                if (aX == 0) 
                {
                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX,  aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1]);
                    }

                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1]);
                    }             
                    if (aX + 1 < 100 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY]);
                    } 
                    if (aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1]);
                    }  
                }
                else if (aX % 2 == 0) 
                { 
                    if (aX - 1 >= 0 && aY >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY]);
                    }
                
                    if (aX - 1 >= 0 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY + 1]);
                    } 
                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1]);
                    }           
                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1]);
                    } 
                    if (aX + 1 < 100 && aY >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY]);
                    } 
                    if (aX + 1 < 100 && aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY + 1]);
                    }
                }
                else 
                {
                    if (aX - 1 >= 0 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY - 1]);
                    }
                    if (aX - 1 >= 0 && aY <= 11 && GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX - 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX - 1, aY]);
                    }      
                    if (aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY - 1]);
                    }            
                    if (aY + 1 <= 11 && GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX, aY + 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX, aY + 1]);
                    }      
                    if (aX + 1 < 100 && aY - 1 >= 0 && GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY - 1])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY - 1]);
                    }      
                    if (aX + 1 < 100 && aY <= 11 && GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall && !aBallParent.Contains(GamePref.sInstance.mBallfo[aX + 1, aY])) 
                    {
                        aBallParent.Add(GamePref.sInstance.mBallfo[aX + 1, aY]);
                    } 
                }
            }
        }      
        
     
        return aBallParent;
    }

    /// <summary>
    /// Maps the energy counter aNumber onto mEnergyBallSlider, where 500 fills it. Below 500 the
    /// slider tweens to aNumber / 500 over 0.15 seconds, so 250 gives 0.5. At 500 or more the prop
    /// becomes ready, mNowScoreNumber is reset and the Animator on the slider's parent is switched
    /// on. Once mIsUsePropBall is set, later calls only reset mNowScoreNumber and leave the slider
    /// alone.
    /// </summary>
    public void ShowEnergyBall(int aNumber) 
    {
        if (GamePref.sInstance.mIsUsePropBall) 
        {
            GamePref.sInstance.mNowScoreNumber = 0;
        }
        else 
        {
            if (aNumber >= 500) 
            {
                GamePref.sInstance.mIsUsePropBall = true;
                GamePref.sInstance.mNowScoreNumber = 0;
                //Use prop
                mEnergyBallSlider.transform.parent.gameObject.GetComponent<Animator>().enabled = true;
        
                // mIsDoTween is true while a partial-fill tween runs, and that tween would keep
                // writing the slider over a direct assignment. So the fill to 1 is handed to
                // DelayCall with 0.15, the length of the running tween, and tweened from there.
                if (mIsDoTween == false) 
                {
                    mEnergyBallSlider.value = 1; 
                }
                else
                {
                    this.DelayCall(0.15f, () => 
                    {
                        DOTween.To(()=> mEnergyBallSlider.value , x=> mEnergyBallSlider.value = x, 1, 0.15f);
                    });
                }
            }
            else 
            {
                mIsDoTween = true;
                // mIsDoTween is raised before the tween starts and cleared in OnComplete, so the
                // 500 branch can tell whether a partial fill is still running.
                DOTween.To(()=> mEnergyBallSlider.value , x=> mEnergyBallSlider.value = x, aNumber / 500f, 0.15f).OnComplete(() => 
                {
                    mIsDoTween = false;
                });      
            }
        }
    }

    /// <summary>
    /// Returns the smaller argument, and aNumber2 on a tie.
    /// </summary>
    private int GetMinNumber(int aNumber1, int aNumber2) 
    {
        return (aNumber1 < aNumber2) ? aNumber1 : aNumber2;
    }

    // 顯示進度條
    private void ShowLevelSlider() 
    {
        // Progress is the share of mSubBall already used, counted from the lower of the historical
        // and current remaining counts, and the slider is only ever raised here, never lowered.
        // Example: mSubBall 40, history 30 and remaining 25 give (40 - 25) / 40 = 0.375.
        // Multiplying by 1f forces float division. When mSubBall is 0 and neither count is
        // negative, the division gives NaN or negative infinity, the test fails and the slider is
        // left unchanged.
        if (mLevelSlider.value < (GamePref.sInstance.mSubBall - GetMinNumber(GamePref.sInstance.mHistoryRemainingBall, GamePref.sInstance.mRemainingBall)) / (GamePref.sInstance.mSubBall * 1f)) 
        {
            mLevelSlider.value = (GamePref.sInstance.mSubBall - GetMinNumber(GamePref.sInstance.mHistoryRemainingBall, GamePref.sInstance.mRemainingBall)) / (GamePref.sInstance.mSubBall * 1f);
        }
    }

}
