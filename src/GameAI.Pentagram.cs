/*
 * Stamps a fixed cluster of up to sixteen balls onto the shared board in
 * GamePref.sInstance.mBallfo, a grid indexed [row, column] with rows 0 to 79 and columns 0 to 11.
 * CreatePentagram first places a center ball. It then picks one of two offset tables by the parity
 * of the center row and tries three cells in each of five arms: upper, left, right, lower-left and
 * lower-right. Each ball is cloned from mBallPrefabs, parented under mGameBallParent and placed on
 * a staggered layout. It is recorded both in its Ball component and in the grid cell, and it
 * raises three counters on GamePref.sInstance.
 */
using UnityEngine;

public partial class GameAI : MonoBehaviour
{
    /// <summary>
    /// aCenterBallIndex through aRDownBallIndex are indices into mBallPrefabs, one per arm, and the
    /// three upper cells all share aUpBallIndex. Each index must be valid, and each prefab must
    /// carry a Ball component, because GetComponent&lt;Ball&gt;() is dereferenced without a check.
    /// aX is the row: the first grid index, stored as Ball.mX and driving the vertical position. aY
    /// is the column: the second index, stored as Ball.mY and driving the horizontal position.
    /// Nothing is returned; the only results are new scene objects, filled grid cells and raised
    /// counters.
    /// </summary>
    private void CreatePentagram(int aCenterBallIndex,
       int aUpBallIndex,
       int aLeftBallIndex,
       int aRightBallIndex,
       int aLDownBallIndex,
       int aRDownBallIndex,
       int aX,
       int aY)
    {
        // Everything hinges on the center cell. If (aX, aY) lies off the 80 by 12 board or already
        // holds a ball, the method ends without placing anything, and no arm cell is tried either.
        // Passing this test also fixes 0 <= aY < 12 and 0 <= aX < 80 for every branch below. That
        // is why each arm condition only has to check the side its own row or column offset could
        // push past.
        if (aX >= 0 
          && aX < 80 
          && aY >= 0 
          && aY < 12 
          && !GamePref.sInstance.mBallfo[aX, aY].mIshaveBall)
        {//센터 볼 세팅
            // The clone starts at the prefab's own world position with identity rotation. The
            // position is overwritten below by the board layout, so only the identity rotation
            // from this call carries through. Every arm block repeats this same instantiate,
            // parent, position, scale and record sequence with its own prefab index and target
            // cell.
            GameObject wObject = GameObject.Instantiate(mBallPrefabs[aCenterBallIndex]
                , mBallPrefabs[aCenterBallIndex].transform.position
                , Quaternion.identity);
            // Parenting comes before localPosition and localScale are written, because both are
            // read relative to mGameBallParent once the parent is set. Assigning transform.parent
            // keeps the world transform. Under a scaled parent this can leave a non-unit
            // localScale, which the reset to (1, 1, 1) further down undoes. Reordering these steps
            // would put the ball at the wrong place or size.
            wObject.transform.parent = mGameBallParent.transform;
            // Horizontal placement depends on the parity of the row being drawn. An even row puts
            // column c at x = -327 + 62c. An odd row puts it at -297 + 62(c - 1), that is -359 +
            // 62c, so 32 units further left. Vertically each row steps 54 units down from y = -45.
            // For aX = 4, aY = 5 the center lands at (-17, -261). For aX = 5, aY = 5 it lands at
            // (-49, -315). z is always -32.
            if (aX % 2 == 0)
            {
                wObject.transform.localPosition = new Vector3(-327 + aY * 62, -45 - 54 * aX, -32f);
                // mY stores the logical column aY on both parities. The stagger therefore affects
                // only the drawn x and never the stored index, so grid lookups by mX and mY line
                // up with mBallfo.
                wObject.GetComponent<Ball>().mY = aY;
            }
            else
            {
                // Column 0 on an odd row gives x = -297 - 62 = -359, the leftmost position the
                // layout can produce.
                wObject.transform.localPosition = new Vector3(-297 + ((aY - 1) * 62), -45 - 54 * aX, -32f);
                wObject.GetComponent<Ball>().mY = aY;

            }

            wObject.transform.localScale = new Vector3(1f, 1f, 1f);
            // The center cell is claimed before any arm is examined. None of the fifteen arm cells
            // coincides with the center or with each other in either parity table. So this mark
            // never blocks an arm cell of the same call, but it does make a later call at the same
            // (aX, aY) do nothing.
            GamePref.sInstance.mBallfo[aX, aY].mIshaveBall = true;
            // GetBallType maps the prefab index to the type kept in the grid cell. The Ball
            // component is then assigned that same value from the cell, so the grid and the scene
            // object report the same type. Every arm block repeats this pair of writes with its
            // own index.
            GamePref.sInstance.mBallfo[aX, aY].mBallType = GetBallType(aCenterBallIndex);
            wObject.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY].mBallType;
            // mBall links the grid cell back to the scene object, so code that walks mBallfo can
            // reach the GameObject without searching the scene.
            GamePref.sInstance.mBallfo[aX, aY].mBall = wObject;
            wObject.GetComponent<Ball>().mX = aX;
            // The name concatenates row, ball type text and column with no separator. For the
            // center at aX = 4, aY = 5 it reads "4", then the type's ToString text, then "5". Arm
            // balls follow the same pattern using their own row and column, not the center's.
            wObject.name = aX.ToString() + wObject.GetComponent<Ball>().mBallType.ToString() + aY;
            // Every ball this method creates gets the "Ball" tag, whatever arm it belongs to.
            wObject.tag = "Ball";
            // The three counters each rise by exactly one for every ball actually created. A
            // skipped cell adds nothing, so a full pattern adds 16 to each. A center at (0, 0) on
            // an empty board adds 8: the center, three right cells, one lower-left cell and three
            // lower-right cells.
            GamePref.sInstance.mSubBall++;
            GamePref.sInstance.mRemainingBall++;
            GamePref.sInstance.mHistoryRemainingBall++;
            // Neighbour offsets depend on parity because of the stagger. For an even center row,
            // the odd rows above and below sit 32 units left. So column aY in those rows is the
            // upper-left or lower-left neighbour, and aY + 1 is the upper-right or lower-right
            // one. For an odd center row the adjacent rows sit to the right, so the columns shift
            // by one the other way. The odd-row branch further down holds that second table.
            if (aX % 2 == 0)
            {
                // The first upper cell is two rows up in the same column, which on the staggered
                // layout sits directly above the center. From (4, 5) this is (2, 5), drawn at
                // (-17, -153), sharing the center's x. It is skipped when aX < 2 or the cell is
                // taken. The other upper cells are still tried either way.
                if (aX - 2 >= 0
                && !GamePref.sInstance.mBallfo[aX - 2, aY].mIshaveBall)
                {//업
                    // All three cells of the upper arm are cloned from aUpBallIndex, so the upper
                    // arm is always one prefab even though it spans two rows.
                    GameObject wObjectup = GameObject.Instantiate(mBallPrefabs[aUpBallIndex]
                        , mBallPrefabs[aUpBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectup.transform.parent = mGameBallParent.transform;
                    // Each arm block chooses its x formula from the parity of the row it writes to
                    // (here aX - 2), not from the center row. A cell one row away therefore uses
                    // the opposite formula from the center.
                    if ((aX - 2) % 2 == 0)
                    {
                        wObjectup.transform.localPosition = new Vector3(-327 + aY * 62, -45 - 54 * (aX - 2), -32f);
                        wObjectup.GetComponent<Ball>().mY = aY;
                    }
                    else
                    {
                        // On an odd target row the same column is drawn 32 units left of where an
                        // even row would draw it. For column 5 that is -297 + 4 * 62 = -49 instead
                        // of -17.
                        wObjectup.transform.localPosition = new Vector3(-297 + ((aY - 1) * 62), -45 - 54 * (aX - 2), -32f);
                        wObjectup.GetComponent<Ball>().mY = aY;
                    }
                    wObjectup.transform.localScale = new Vector3(1f, 1f, 1f);
                    // Every arm block writes the target coordinates in six places: the bound test,
                    // the occupancy test, the position, mY and mX, the mBallfo index and the
                    // object name. Changing an offset means changing all of them together, or the
                    // grid, the Ball component and the picture will disagree.
                    GamePref.sInstance.mBallfo[aX - 2, aY].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX - 2, aY].mBallType = GetBallType(aUpBallIndex);
                    wObjectup.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX - 2, aY].mBallType;
                    GamePref.sInstance.mBallfo[aX - 2, aY].mBall = wObjectup;
                    wObjectup.GetComponent<Ball>().mX = aX - 2;
                    wObjectup.name = (aX - 2).ToString() + wObjectup.GetComponent<Ball>().mBallType.ToString() + aY;
                    wObjectup.tag = "Ball";
                    // Same per-ball counter increments as for the center, so the three counters
                    // stay equal in step for this method's contributions.
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;
                }


                // Upper-left for an even center row is one row up in the same column. From (4, 5)
                // this is (3, 5), drawn at (-49, -207), 32 units left of the center's x. Only the
                // row needs a bound test here, since the column equals the already-checked aY.
                if (aX - 1 >= 0
                    && !GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall)
                { //왼쪽 업


                    GameObject wObject1 = GameObject.Instantiate(mBallPrefabs[aUpBallIndex]
                       , mBallPrefabs[aUpBallIndex].transform.position
                       , Quaternion.identity);
                    wObject1.transform.parent = mGameBallParent.transform;
                    if ((aX - 1) % 2 == 0)
                    {
                        wObject1.transform.localPosition = new Vector3(-327 + aY * 62, -45 - 54 * (aX - 1), -32f);
                        wObject1.GetComponent<Ball>().mY = aY;
                    }
                    else
                    {
                        // Row aX - 1 is odd when aX is even. Column aY = 5 there is drawn at -297
                        // + 4 * 62 = -49.
                        wObject1.transform.localPosition = new Vector3(-297 + ((aY - 1) * 62), -45 - 54 * (aX - 1), -32f);
                        wObject1.GetComponent<Ball>().mY = aY;
                    }

                    wObject1.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX - 1, aY].mBallType = GetBallType(aUpBallIndex);
                    wObject1.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX - 1, aY].mBallType;
                    GamePref.sInstance.mBallfo[aX - 1, aY].mBall = wObject1;
                    wObject1.GetComponent<Ball>().mX = aX - 1;
                    wObject1.name = (aX - 1).ToString() + wObject1.GetComponent<Ball>().mBallType.ToString() + aY;
                    wObject1.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;
                }


                // Upper-right for an even center row is one row up and one column right, so it
                // also needs aY + 1 < 12. At aY = 11 this cell is skipped, while the straight-up
                // and upper-left cells may still be placed. From (4, 5) the target is (3, 6),
                // drawn at (13, -207).
                if (aX - 1 >= 0 && aY + 1 < 12
                   && !GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall)
                {//오른쪽 업


                    GameObject wObjectUpRight = GameObject.Instantiate(mBallPrefabs[aUpBallIndex]
                        , mBallPrefabs[aUpBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectUpRight.transform.parent = mGameBallParent.transform;
                    if ((aX - 1) % 2 == 0)
                    {
                        wObjectUpRight.transform.localPosition = new Vector3(-327 + ((aY + 1) * 62), -45 - 54 * (aX - 1), -32f);
                        // mY records aY + 1, the column actually written in mBallfo, and mX
                        // further down records aX - 1. The Ball component always carries the
                        // cell's own coordinates, not the center's.
                        wObjectUpRight.GetComponent<Ball>().mY = aY + 1;
                    }
                    else
                    {
                        // For the odd row, column aY + 1 maps to -297 + aY * 62. With aY = 5 that
                        // is 13, which is 30 units right of the center's -17.
                        wObjectUpRight.transform.localPosition = new Vector3(-297 + (aY * 62), -45 - 54 * (aX - 1), -32f);
                        wObjectUpRight.GetComponent<Ball>().mY = aY + 1;
                    }
                    wObjectUpRight.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX - 1, aY + 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType = GetBallType(aUpBallIndex);
                    wObjectUpRight.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBallType;
                    GamePref.sInstance.mBallfo[aX - 1, aY + 1].mBall = wObjectUpRight;
                    wObjectUpRight.GetComponent<Ball>().mX = aX - 1;
                    wObjectUpRight.name = (aX - 1).ToString() + wObjectUpRight.GetComponent<Ball>().mBallType.ToString() + (aY + 1);
                    wObjectUpRight.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }

                // The left arm is three cells in the center's own row, at columns aY - 1, aY - 2
                // and aY - 3, all cloned from aLeftBallIndex. Each cell has its own bound and
                // occupancy test. Near the left edge only the cells that fit are placed: aY = 1
                // yields just column 0, and aY = 0 yields none.
                if (aY - 1 >= 0
                    && !GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall)
                {//왼쪽


                    GameObject wObjectRight = GameObject.Instantiate(mBallPrefabs[aLeftBallIndex]
                         , mBallPrefabs[aLeftBallIndex].transform.position
                         , Quaternion.identity);
                    wObjectRight.transform.parent = mGameBallParent.transform;
                    // These cells share the center's row, so their parity matches the center's.
                    // For aX = 4 the columns 4, 3 and 2 land at x = -79, -141 and -203, each one
                    // 62 units further left.
                    if (aX % 2 == 0)
                    {
                        wObjectRight.transform.localPosition = new Vector3(-327 + ((aY - 1) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 1;
                    }
                    else
                    {
                        wObjectRight.transform.localPosition = new Vector3(-297 + ((aY - 2) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 1;
                    }
                    wObjectRight.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY - 1].mBallType = GetBallType(aLeftBallIndex);
                    wObjectRight.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY - 1].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY - 1].mBall = wObjectRight;
                    wObjectRight.GetComponent<Ball>().mX = aX;
                    wObjectRight.name = aX.ToString() + wObjectRight.GetComponent<Ball>().mBallType.ToString() + (aY - 1);
                    wObjectRight.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }

                // This is the second left cell. If (aX, aY - 1) was already occupied and skipped,
                // this cell is still tried. An arm need not be contiguous, and a gap keeps
                // whatever ball was already there.
                if (aY - 2 >= 0
                    && !GamePref.sInstance.mBallfo[aX, aY - 2].mIshaveBall)
                {//왼쪽


                    GameObject wObjectRight = GameObject.Instantiate(mBallPrefabs[aLeftBallIndex]
                         , mBallPrefabs[aLeftBallIndex].transform.position
                         , Quaternion.identity);
                    wObjectRight.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectRight.transform.localPosition = new Vector3(-327 + ((aY - 2) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 2;
                    }
                    else
                    {
                        wObjectRight.transform.localPosition = new Vector3(-297 + ((aY - 3) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 2;
                    }
                    wObjectRight.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY - 2].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY - 2].mBallType = GetBallType(aLeftBallIndex);
                    wObjectRight.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY - 2].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY - 2].mBall = wObjectRight;
                    wObjectRight.GetComponent<Ball>().mX = aX;
                    wObjectRight.name = aX.ToString() + wObjectRight.GetComponent<Ball>().mBallType.ToString() + (aY - 2);
                    wObjectRight.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }


                // The third left cell needs aY >= 3. With aY = 5 on an even row it is column 2,
                // drawn at x = -327 + 2 * 62 = -203, y = -261.
                if (aY - 3 >= 0
                    && !GamePref.sInstance.mBallfo[aX, aY - 3].mIshaveBall)
                {//왼쪽


                    GameObject wObjectRight = GameObject.Instantiate(mBallPrefabs[aLeftBallIndex]
                         , mBallPrefabs[aLeftBallIndex].transform.position
                         , Quaternion.identity);
                    wObjectRight.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectRight.transform.localPosition = new Vector3(-327 + ((aY - 3) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 3;
                    }
                    else
                    {
                        wObjectRight.transform.localPosition = new Vector3(-297 + ((aY - 4) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 3;
                    }
                    wObjectRight.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY - 3].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY - 3].mBallType = GetBallType(aLeftBallIndex);
                    wObjectRight.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY - 3].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY - 3].mBall = wObjectRight;
                    wObjectRight.GetComponent<Ball>().mX = aX;
                    wObjectRight.name = aX.ToString() + wObjectRight.GetComponent<Ball>().mBallType.ToString() + (aY - 3);
                    wObjectRight.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }



                // The right arm mirrors the left: columns aY + 1 to aY + 3, cloned from
                // aRightBallIndex. Each cell is dropped on its own once its column would reach 12.
                // For aY = 10 only column 11 fits, and for aY = 11 the whole arm is skipped.
                if (aY + 1 < 12
                    && !GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall)
                {//오른쪽



                    GameObject wObjectleft = GameObject.Instantiate(mBallPrefabs[aRightBallIndex]
                      , mBallPrefabs[aRightBallIndex].transform.position
                      , Quaternion.identity);
                    wObjectleft.transform.parent = mGameBallParent.transform;
                    // From a center at (4, 5) the right cells sit at x = 45, 107 and 169, all at y
                    // = -261. Each column step moves 62 units.
                    if (aX % 2 == 0)
                    {
                        wObjectleft.transform.localPosition = new Vector3(-327 + ((aY + 1) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 1;
                    }
                    else
                    {
                        wObjectleft.transform.localPosition = new Vector3(-297 + ((aY) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 1;
                    }
                    wObjectleft.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY + 1].mBallType = GetBallType(aRightBallIndex);
                    wObjectleft.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY + 1].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY + 1].mBall = wObjectleft;
                    wObjectleft.GetComponent<Ball>().mX = aX;
                    wObjectleft.name = aX.ToString() + wObjectleft.GetComponent<Ball>().mBallType.ToString() + (aY + 1);
                    wObjectleft.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }
                // This is the second right cell. At aY = 10 the test 12 < 12 fails, so it is
                // skipped even if the first right cell was placed.
                if (aY + 2 < 12
                   && !GamePref.sInstance.mBallfo[aX, aY + 2].mIshaveBall)
                {//오른쪽



                    GameObject wObjectleft = GameObject.Instantiate(mBallPrefabs[aRightBallIndex]
                      , mBallPrefabs[aRightBallIndex].transform.position
                      , Quaternion.identity);
                    wObjectleft.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectleft.transform.localPosition = new Vector3(-327 + ((aY + 2) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 2;
                    }
                    else
                    {
                        wObjectleft.transform.localPosition = new Vector3(-297 + ((aY + 1) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 2;
                    }
                    wObjectleft.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY + 2].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY + 2].mBallType = GetBallType(aRightBallIndex);
                    wObjectleft.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY + 2].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY + 2].mBall = wObjectleft;
                    wObjectleft.GetComponent<Ball>().mX = aX;
                    wObjectleft.name = aX.ToString() + wObjectleft.GetComponent<Ball>().mBallType.ToString() + (aY + 2);
                    wObjectleft.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }
               // The third right cell is placed only when aY <= 8. From (4, 5) it is (4, 8), drawn
               // at x = -327 + 8 * 62 = 169.
               if (aY + 3 < 12
                    && !GamePref.sInstance.mBallfo[aX, aY + 3].mIshaveBall)
                {//오른쪽



                    GameObject wObjectleft = GameObject.Instantiate(mBallPrefabs[aRightBallIndex]
                      , mBallPrefabs[aRightBallIndex].transform.position
                      , Quaternion.identity);
                    wObjectleft.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectleft.transform.localPosition = new Vector3(-327 + ((aY + 3) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 3;
                    }
                    else
                    {
                        wObjectleft.transform.localPosition = new Vector3(-297 + ((aY + 2) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 3;
                    }
                    wObjectleft.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY + 3].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY + 3].mBallType = GetBallType(aRightBallIndex);
                    wObjectleft.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY + 3].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY + 3].mBall = wObjectleft;
                    wObjectleft.GetComponent<Ball>().mX = aX;
                    wObjectleft.name = aX.ToString() + wObjectleft.GetComponent<Ball>().mBallType.ToString() + (aY + 3);
                    wObjectleft.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }
                // The lower-left arm for an even center row is (aX + 1, aY), then (aX + 2, aY - 1)
                // and (aX + 3, aY - 1), all cloned from aLDownBallIndex. From (4, 5) these are (5,
                // 5) at (-49, -315), (6, 4) at (-79, -369) and (7, 4) at (-111, -423). Each step
                // goes down and to the left along the stagger. The first cell only needs aX + 1 <
                // 80, since its column is aY.
                if (aX + 1 < 80
                    && !GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall)
                {//왼쪽아래


                    GameObject wObjectLDown = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex]
                        , mBallPrefabs[aLDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectLDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 1) % 2 == 0)
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-327 + (aY * 62), -45 - 54 * (aX + 1), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY;
                    }
                    else
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-297 + ((aY - 1) * 62), -45 - 54 * (aX + 1), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY;
                    }
                    wObjectLDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 1, aY].mBallType = GetBallType(aLDownBallIndex);
                    wObjectLDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 1, aY].mBallType;
                    GamePref.sInstance.mBallfo[aX + 1, aY].mBall = wObjectLDown;
                    wObjectLDown.GetComponent<Ball>().mX = aX + 1;
                    wObjectLDown.name = (aX + 1).ToString() + wObjectLDown.GetComponent<Ball>().mBallType.ToString() + aY;
                    wObjectLDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }
                // This cell and the next one need aY >= 1. At column 0 only the first lower-left
                // cell can appear. Rows must also stay below 80. For aX = 78 only row 79 is tried
                // in this arm, and rows 80 and 81 fail the bound.
                if (aX + 2 < 80 && aY - 1 >= 0
                   && !GamePref.sInstance.mBallfo[aX + 2, aY - 1].mIshaveBall)
                {//왼쪽아래


                    GameObject wObjectLDown = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex]
                        , mBallPrefabs[aLDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectLDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 2) % 2 == 0)
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-327 + ((aY - 1) * 62), -45 - 54 * (aX + 2), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 1;
                    }
                    else
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-297 + ((aY - 2) * 62), -45 - 54 * (aX + 2), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 1;
                    }
                    wObjectLDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 2, aY - 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 2, aY - 1].mBallType = GetBallType(aLDownBallIndex);
                    wObjectLDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 2, aY - 1].mBallType;
                    GamePref.sInstance.mBallfo[aX + 2, aY - 1].mBall = wObjectLDown;
                    wObjectLDown.GetComponent<Ball>().mX = aX + 2;
                    wObjectLDown.name = (aX + 2).ToString() + wObjectLDown.GetComponent<Ball>().mBallType.ToString() + (aY - 1);
                    wObjectLDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }
                // The third lower-left cell keeps the second cell's column, aY - 1, one row
                // further down. Because that row flips parity, it still moves left on screen, from
                // -79 to -111 in the (4, 5) example. It needs aX <= 76.
                if (aX + 3 < 80 && aY - 1 >= 0
                  && !GamePref.sInstance.mBallfo[aX + 3, aY - 1].mIshaveBall)
                {//왼쪽아래


                    GameObject wObjectLDown = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex]
                        , mBallPrefabs[aLDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectLDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 3) % 2 == 0)
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-327 + ((aY - 1) * 62), -45 - 54 * (aX + 3), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 1;
                    }
                    else
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-297 + ((aY - 2) * 62), -45 - 54 * (aX + 3), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 1;
                    }
                    wObjectLDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 3, aY - 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 3, aY - 1].mBallType = GetBallType(aLDownBallIndex);
                    wObjectLDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 3, aY - 1].mBallType;
                    GamePref.sInstance.mBallfo[aX + 3, aY - 1].mBall = wObjectLDown;
                    wObjectLDown.GetComponent<Ball>().mX = aX + 3;
                    wObjectLDown.name = (aX + 3).ToString() + wObjectLDown.GetComponent<Ball>().mBallType.ToString() + (aY - 1);
                    wObjectLDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }



                // The lower-right arm for an even center row is (aX + 1, aY + 1), (aX + 2, aY + 1)
                // and (aX + 3, aY + 2), cloned from aRDownBallIndex. The first two need aY <= 10
                // and the third needs aY <= 9. From (4, 5) they land at (13, -315), (45, -369) and
                // (75, -423).
                if (aX + 1 < 80
                    && aY + 1 < 12
                    && !GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall)
                { // 오른쪽 아래


                    GameObject wObjectRDown = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex]
                        , mBallPrefabs[aRDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectRDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 1) % 2 == 0)
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-327 + ((aY + 1) * 62), -45 - 54 * (aX + 1), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 1;
                    }
                    else
                    {
                        // For the odd row aX + 1 = 5 and column 6, x = -297 + 5 * 62 = 13. That is
                        // directly below the upper-right cell (3, 6), which also sits at x = 13.
                        wObjectRDown.transform.localPosition = new Vector3(-297 + (aY * 62), -45 - 54 * (aX + 1), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 1;
                    }
                    wObjectRDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 1, aY + 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType = GetBallType(aRDownBallIndex);
                    wObjectRDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBallType;
                    GamePref.sInstance.mBallfo[aX + 1, aY + 1].mBall = wObjectRDown;
                    wObjectRDown.GetComponent<Ball>().mX = aX + 1;
                    wObjectRDown.name = (aX + 1).ToString() + wObjectRDown.GetComponent<Ball>().mBallType.ToString() + (aY + 1);
                    wObjectRDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }
                // The second lower-right cell keeps column aY + 1 two rows down. On an even row
                // that column is drawn at -327 + 6 * 62 = 45 for aY = 5.
                if (aX + 2 < 80
                   && aY + 1 < 12
                   && !GamePref.sInstance.mBallfo[aX + 2, aY + 1].mIshaveBall)
                { // 오른쪽 아래


                    GameObject wObjectRDown = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex]
                        , mBallPrefabs[aRDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectRDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 2) % 2 == 0)
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-327 + ((aY + 1) * 62), -45 - 54 * (aX + 2), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 1;
                    }
                    else
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-297 + (aY * 62), -45 - 54 * (aX + 2), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 1;
                    }
                    wObjectRDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 2, aY + 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 2, aY + 1].mBallType = GetBallType(aRDownBallIndex);
                    wObjectRDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 2, aY + 1].mBallType;
                    GamePref.sInstance.mBallfo[aX + 2, aY + 1].mBall = wObjectRDown;
                    wObjectRDown.GetComponent<Ball>().mX = aX + 2;
                    wObjectRDown.name = (aX + 2).ToString() + wObjectRDown.GetComponent<Ball>().mBallType.ToString() + (aY + 1);
                    wObjectRDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }
                // The third lower-right cell goes two columns right of the center. At aY = 10 it
                // is skipped, while the first two lower-right cells may still be placed. From (4,
                // 5) it is (7, 7), drawn at -297 + 6 * 62 = 75, y = -423.
                if (aX + 3 < 80
                   && aY + 2 < 12
                   && !GamePref.sInstance.mBallfo[aX + 3, aY + 2].mIshaveBall)
                { // 오른쪽 아래


                    GameObject wObjectRDown = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex]
                        , mBallPrefabs[aRDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectRDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 3) % 2 == 0)
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-327 + ((aY + 2) * 62), -45 - 54 * (aX + 3), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 2;
                    }
                    else
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-297 + ((aY + 1) * 62), -45 - 54 * (aX + 3), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 2;
                    }
                    wObjectRDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 3, aY + 2].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 3, aY + 2].mBallType = GetBallType(aRDownBallIndex);
                    wObjectRDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 3, aY + 2].mBallType;
                    GamePref.sInstance.mBallfo[aX + 3, aY + 2].mBall = wObjectRDown;
                    wObjectRDown.GetComponent<Ball>().mX = aX + 3;
                    wObjectRDown.name = (aX + 3).ToString() + wObjectRDown.GetComponent<Ball>().mBallType.ToString() + (aY + 2);
                    wObjectRDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    // Last cell of the even-row pattern. Control now skips the odd-row branch
                    // entirely and leaves the method, so exactly one of the two offset tables runs
                    // per call.
                    GamePref.sInstance.mHistoryRemainingBall += 1;
                }
            }
            else
           {
                // Odd center row. The straight-up cell is the same (aX - 2, aY) as before. The
                // other upper cells and all lower cells shift one column to the left compared with
                // the even table, because the adjacent even rows are drawn 32 units further right.
                // For aX = 5, aY = 5 (center at -49, -315), the up cell (3, 5) is drawn at (-49,
                // -207).
                if (aX - 2 >= 0 
                && !GamePref.sInstance.mBallfo[aX - 2, aY].mIshaveBall)
                {//업
                    GameObject wObjectup = GameObject.Instantiate(mBallPrefabs[aUpBallIndex]
                        , mBallPrefabs[aUpBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectup.transform.parent = mGameBallParent.transform;
                    if ((aX - 2) % 2 == 0)
                    {
                        // Two rows up keeps the same parity as the center. With an odd center this
                        // uses the odd-row formula, so the up cell shares the center's x.
                        wObjectup.transform.localPosition = new Vector3(-327 + aY * 62, -45 - 54 * (aX - 2), -32f);
                        wObjectup.GetComponent<Ball>().mY = aY;
                    }
                    else
                    {
                        wObjectup.transform.localPosition = new Vector3(-297 + ((aY - 1) * 62), -45 - 54 * (aX - 2), -32f);
                        wObjectup.GetComponent<Ball>().mY = aY;
                    }
                    wObjectup.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX - 2, aY].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX - 2, aY].mBallType = GetBallType(aUpBallIndex);
                    wObjectup.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX - 2, aY].mBallType;
                    GamePref.sInstance.mBallfo[aX - 2, aY].mBall = wObjectup;
                    wObjectup.GetComponent<Ball>().mX = aX - 2;
                    wObjectup.name = (aX - 2).ToString() + wObjectup.GetComponent<Ball>().mBallType.ToString() + aY;
                    wObjectup.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;
                }


                // One row up in the same column is the upper-right neighbour here. From (5, 5) it
                // is (4, 5), drawn at x = -17, to the right of the center's -49. Only the row
                // needs a bound test, since the column is the checked aY.
                if (aX - 1 >= 0
                    && !GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall)
                { //오른쪽 업


                    GameObject wObject1 = GameObject.Instantiate(mBallPrefabs[aUpBallIndex]
                       , mBallPrefabs[aUpBallIndex].transform.position
                       , Quaternion.identity);
                    wObject1.transform.parent = mGameBallParent.transform;
                    if ((aX - 1) % 2 == 0)
                    {
                        // Row aX - 1 is even when the center row is odd, so column 5 is drawn at
                        // -327 + 5 * 62 = -17.
                        wObject1.transform.localPosition = new Vector3(-327 + aY * 62, -45 - 54 * (aX - 1), -32f);
                        wObject1.GetComponent<Ball>().mY = aY;
                    }
                    else
                    {
                        wObject1.transform.localPosition = new Vector3(-297 + ((aY - 1) * 62), -45 - 54 * (aX - 1), -32f);
                        wObject1.GetComponent<Ball>().mY = aY;
                    }

                    wObject1.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX - 1, aY].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX - 1, aY].mBallType = GetBallType(aUpBallIndex);
                    wObject1.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX - 1, aY].mBallType;
                    GamePref.sInstance.mBallfo[aX - 1, aY].mBall = wObject1;
                    wObject1.GetComponent<Ball>().mX = aX - 1;
                    wObject1.name = (aX - 1).ToString() + wObject1.GetComponent<Ball>().mBallType.ToString() + aY;
                    wObject1.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;
                }

                
                // Upper-left for an odd center row needs both a row above and aY >= 1. At column 0
                // the upper arm has at most two cells. From (5, 5) the target is (4, 4), drawn at
                // (-79, -261). It still uses aUpBallIndex like the other upper cells.
                if (aX - 1 >= 0 && aY - 1 >= 0
                    && !GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall)
                {//왼쪽 업


                    GameObject wObject1 = GameObject.Instantiate(mBallPrefabs[aUpBallIndex]
                       , mBallPrefabs[aUpBallIndex].transform.position
                       , Quaternion.identity);
                    wObject1.transform.parent = mGameBallParent.transform;
                    if ((aX - 1) % 2 == 0)
                    {
                        wObject1.transform.localPosition = new Vector3(-327 + (aY - 1) * 62, -45 - 54 * (aX - 1), -32f);
                        wObject1.GetComponent<Ball>().mY = aY - 1;
                    }
                    else
                    {
                        wObject1.transform.localPosition = new Vector3(-297 + ((aY - 2) * 62), -45 - 54 * (aX - 1), -32f);
                        wObject1.GetComponent<Ball>().mY = aY - 1;
                    }

                    wObject1.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX - 1, aY - 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType = GetBallType(aUpBallIndex);
                    wObject1.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBallType;
                    GamePref.sInstance.mBallfo[aX - 1, aY - 1].mBall = wObject1;
                    wObject1.GetComponent<Ball>().mX = aX - 1;
                    wObject1.name = (aX - 1).ToString() + wObject1.GetComponent<Ball>().mBallType.ToString() + (aY - 1);
                    wObject1.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;
                }
                // The left and right arms match the even branch cell for cell. Only the position
                // formula differs, chosen by the same-row parity. From (5, 5) the left cells (5,
                // 4), (5, 3) and (5, 2) sit at x = -111, -173 and -235.
                if (aY - 1 >= 0
                    && !GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall)
                {//왼쪽


                    GameObject wObjectRight = GameObject.Instantiate(mBallPrefabs[aLeftBallIndex]
                         , mBallPrefabs[aLeftBallIndex].transform.position
                         , Quaternion.identity);
                    wObjectRight.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectRight.transform.localPosition = new Vector3(-327 + ((aY - 1) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 1;
                    }
                    else
                    {
                        // Column aY - 1 = 4 on odd row 5: -297 + 3 * 62 = -111.
                        wObjectRight.transform.localPosition = new Vector3(-297 + ((aY - 2) *62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 1;
                    }
                    wObjectRight.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY - 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY - 1].mBallType = GetBallType(aLeftBallIndex);
                    wObjectRight.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY - 1].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY - 1].mBall = wObjectRight;
                    wObjectRight.GetComponent<Ball>().mX = aX;
                    wObjectRight.name = aX.ToString() + wObjectRight.GetComponent<Ball>().mBallType.ToString() + (aY - 1);
                    wObjectRight.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }

                // The second left cell is skipped for aY < 2, whether or not the first left cell
                // was placed.
                if (aY - 2 >= 0
                    && !GamePref.sInstance.mBallfo[aX, aY - 2].mIshaveBall)
                {//왼쪽


                    GameObject wObjectRight = GameObject.Instantiate(mBallPrefabs[aLeftBallIndex]
                         , mBallPrefabs[aLeftBallIndex].transform.position
                         , Quaternion.identity);
                    wObjectRight.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectRight.transform.localPosition = new Vector3(-327 + ((aY - 2) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 2;
                    }
                    else
                    {
                        wObjectRight.transform.localPosition = new Vector3(-297 + ((aY - 3) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 2;
                    }
                    wObjectRight.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY - 2].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY - 2].mBallType = GetBallType(aLeftBallIndex);
                    wObjectRight.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY - 2].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY - 2].mBall = wObjectRight;
                    wObjectRight.GetComponent<Ball>().mX = aX;
                    wObjectRight.name = aX.ToString() + wObjectRight.GetComponent<Ball>().mBallType.ToString() + (aY - 2);
                    wObjectRight.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }


                // The third left cell maps column aY - 3 to x = -297 + (aY - 4) * 62. That gives
                // -235 for aY = 5, and -359 when aY = 3 puts the cell in column 0.
                if (aY - 3 >= 0
                    && !GamePref.sInstance.mBallfo[aX, aY - 3].mIshaveBall)
                {//왼쪽


                    GameObject wObjectRight = GameObject.Instantiate(mBallPrefabs[aLeftBallIndex]
                         , mBallPrefabs[aLeftBallIndex].transform.position
                         , Quaternion.identity);
                    wObjectRight.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectRight.transform.localPosition = new Vector3(-327 + ((aY - 3) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 3;
                    }
                    else
                    {
                        wObjectRight.transform.localPosition = new Vector3(-297 + ((aY - 4) * 62), -45 - 54 * aX, -32f);
                        wObjectRight.GetComponent<Ball>().mY = aY - 3;
                    }
                    wObjectRight.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY - 3].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY - 3].mBallType = GetBallType(aLeftBallIndex);
                    wObjectRight.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY - 3].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY - 3].mBall = wObjectRight;
                    wObjectRight.GetComponent<Ball>().mX = aX;
                    wObjectRight.name = aX.ToString() + wObjectRight.GetComponent<Ball>().mBallType.ToString() + (aY - 3);
                    wObjectRight.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }



                // The right arm for an odd row covers columns aY + 1 to aY + 3 with
                // aRightBallIndex. From (5, 5) the cells (5, 6), (5, 7) and (5, 8) sit at x = 13,
                // 75 and 137, all at y = -315.
                if (aY + 1 < 12
                    && !GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall)
                {//오른쪽



                    GameObject wObjectleft = GameObject.Instantiate(mBallPrefabs[aRightBallIndex]
                      , mBallPrefabs[aRightBallIndex].transform.position
                      , Quaternion.identity);
                    wObjectleft.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectleft.transform.localPosition = new Vector3(-327 + ((aY + 1) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 1;
                    }
                    else
                    {
                        wObjectleft.transform.localPosition = new Vector3(-297 + ((aY) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 1;
                    }
                    wObjectleft.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY + 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY + 1].mBallType = GetBallType(aRightBallIndex);
                    wObjectleft.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY + 1].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY + 1].mBall = wObjectleft;
                    wObjectleft.GetComponent<Ball>().mX = aX;
                    wObjectleft.name = aX.ToString() + wObjectleft.GetComponent<Ball>().mBallType.ToString() + (aY + 1);
                    wObjectleft.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }
                // The second right cell is skipped once aY + 2 reaches 12, so for aY = 10 or 11.
                if (aY + 2 < 12
                      && !GamePref.sInstance.mBallfo[aX, aY + 2].mIshaveBall)
                {//오른쪽



                    GameObject wObjectleft = GameObject.Instantiate(mBallPrefabs[aRightBallIndex]
                      , mBallPrefabs[aRightBallIndex].transform.position
                      , Quaternion.identity);
                    wObjectleft.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectleft.transform.localPosition = new Vector3(-327 + ((aY + 2) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 2;
                    }
                    else
                    {
                        wObjectleft.transform.localPosition = new Vector3(-297 + ((aY + 1) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 2;
                    }
                    wObjectleft.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY + 2].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY + 2].mBallType = GetBallType(aRightBallIndex);
                    wObjectleft.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY + 2].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY + 2].mBall = wObjectleft;
                    wObjectleft.GetComponent<Ball>().mX = aX;
                    wObjectleft.name = aX.ToString() + wObjectleft.GetComponent<Ball>().mBallType.ToString() + (aY + 2);
                    wObjectleft.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }

               // The third right cell needs aY <= 8. On odd row 5 with aY = 5 it is drawn at -297
               // + 7 * 62 = 137.
               if (aY + 3 < 12
                   && !GamePref.sInstance.mBallfo[aX, aY + 3].mIshaveBall)
                {//오른쪽



                    GameObject wObjectleft = GameObject.Instantiate(mBallPrefabs[aRightBallIndex]
                      , mBallPrefabs[aRightBallIndex].transform.position
                      , Quaternion.identity);
                    wObjectleft.transform.parent = mGameBallParent.transform;
                    if (aX % 2 == 0)
                    {
                        wObjectleft.transform.localPosition = new Vector3(-327 + ((aY + 3) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 3;
                    }
                    else
                    {
                        wObjectleft.transform.localPosition = new Vector3(-297 + ((aY + 2) * 62), -45 - 54 * aX, -32f);
                        wObjectleft.GetComponent<Ball>().mY = aY + 3;
                    }
                    wObjectleft.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX, aY + 3].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX, aY + 3].mBallType = GetBallType(aRightBallIndex);
                    wObjectleft.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX, aY + 3].mBallType;
                    GamePref.sInstance.mBallfo[aX, aY + 3].mBall = wObjectleft;
                    wObjectleft.GetComponent<Ball>().mX = aX;
                    wObjectleft.name = aX.ToString() + wObjectleft.GetComponent<Ball>().mBallType.ToString() + (aY + 3);
                    wObjectleft.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }


                // The lower-left arm for an odd center row is (aX + 1, aY - 1), (aX + 2, aY - 1)
                // and (aX + 3, aY - 2). Unlike the even table, every cell needs a column to the
                // left. At aY = 0 the arm is empty, and at aY = 1 only the first two cells fit.
                // From (5, 5) they are drawn at (-79, -369), (-111, -423) and (-141, -477).
                if (aX + 1 < 80 
                    && aY - 1 >= 0
                    && !GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall)
                {//왼쪽아래


                    GameObject wObjectLDown = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex]
                        , mBallPrefabs[aLDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectLDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 1) % 2 == 0)
                    {
                        // Row aX + 1 is even here, so column 4 is drawn at -327 + 4 * 62 = -79, y
                        // = -45 - 54 * 6 = -369.
                        wObjectLDown.transform.localPosition = new Vector3(-327 + ((aY - 1) * 62), -45 - 54 * (aX + 1), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 1;
                    }
                    else
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-297 + ((aY - 2) * 62), -45 - 54 * (aX + 1), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 1;
                    }
                    wObjectLDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 1, aY - 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType = GetBallType(aLDownBallIndex);
                    wObjectLDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBallType;
                    GamePref.sInstance.mBallfo[aX + 1, aY - 1].mBall = wObjectLDown;
                    wObjectLDown.GetComponent<Ball>().mX = aX + 1;
                    wObjectLDown.name = (aX + 1).ToString() + wObjectLDown.GetComponent<Ball>().mBallType.ToString() + (aY - 1);
                    wObjectLDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }
                // The second lower-left cell uses the same column as the first, one row further
                // down. That row is odd, so it is drawn 32 units further left, at -111 in the
                // example.
                if (aX + 2 < 80 
                    && aY - 1 >= 0
                    && !GamePref.sInstance.mBallfo[aX + 2, aY - 1].mIshaveBall)
                {//왼쪽아래


                    GameObject wObjectLDown = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex]
                        , mBallPrefabs[aLDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectLDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 2) % 2 == 0)
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-327 + ((aY - 1) * 62), -45 - 54 * (aX + 2), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 1;
                    }
                    else
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-297 + ((aY - 2) * 62), -45 - 54 * (aX + 2), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 1;
                    }
                    wObjectLDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 2, aY - 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 2, aY - 1].mBallType = GetBallType(aLDownBallIndex);
                    wObjectLDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 2, aY - 1].mBallType;
                    GamePref.sInstance.mBallfo[aX + 2, aY - 1].mBall = wObjectLDown;
                    wObjectLDown.GetComponent<Ball>().mX = aX + 2;
                    wObjectLDown.name = (aX + 2).ToString() + wObjectLDown.GetComponent<Ball>().mBallType.ToString() + (aY - 1);
                    wObjectLDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }
                // The third lower-left cell needs aY >= 2 and aX <= 76. From (5, 5) it is (8, 3),
                // on an even row, at x = -327 + 3 * 62 = -141.
                if (aX + 3 < 80 
                    && aY - 2 >= 0
                    && !GamePref.sInstance.mBallfo[aX + 3, aY - 2].mIshaveBall)
                {//왼쪽아래


                    GameObject wObjectLDown = GameObject.Instantiate(mBallPrefabs[aLDownBallIndex]
                        , mBallPrefabs[aLDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectLDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 3) % 2 == 0)
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-327 + ((aY - 2) * 62), -45 - 54 * (aX + 3), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 2;
                    }
                    else
                    {
                        wObjectLDown.transform.localPosition = new Vector3(-297 + ((aY - 3) * 62), -45 - 54 * (aX + 3), -32f);
                        wObjectLDown.GetComponent<Ball>().mY = aY - 2;
                    }
                    wObjectLDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 3, aY - 2].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 3, aY - 2].mBallType = GetBallType(aLDownBallIndex);
                    wObjectLDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 3, aY - 2].mBallType;
                    GamePref.sInstance.mBallfo[aX + 3, aY - 2].mBall = wObjectLDown;
                    wObjectLDown.GetComponent<Ball>().mX = aX + 3;
                    wObjectLDown.name = (aX + 3).ToString() + wObjectLDown.GetComponent<Ball>().mBallType.ToString() + (aY - 2);
                    wObjectLDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;

                }



                // The lower-right arm for an odd center row is (aX + 1, aY), (aX + 2, aY + 1) and
                // (aX + 3, aY + 1), cloned from aRDownBallIndex. The aY < 12 part here is already
                // settled by the center check, so only the row bound and occupancy can skip this
                // cell. At aY = 11 this first cell can still be placed, while the other two
                // cannot. From (5, 5) the cells are drawn at (-17, -369), (13, -423) and (45,
                // -477).
                if (aX + 1 < 80 
                    && aY  < 12
                    && !GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall)
                { // 오른쪽 아래


                    GameObject wObjectRDown = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex]
                        , mBallPrefabs[aRDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectRDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 1) % 2 == 0)
                    {
                        // Row aX + 1 is even for an odd center, so column aY = 5 is drawn at -327
                        // + 310 = -17. That is to the right of the center's -49.
                        wObjectRDown.transform.localPosition = new Vector3(-327 + aY * 62, -45 - 54 * (aX + 1), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY;
                    }
                    else
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-297 + ((aY - 1) * 62), -45 - 54 * (aX + 1), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY;
                    }
                    wObjectRDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 1, aY].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 1, aY].mBallType = GetBallType(aRDownBallIndex);
                    wObjectRDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 1, aY].mBallType;
                    GamePref.sInstance.mBallfo[aX + 1, aY].mBall = wObjectRDown;
                    wObjectRDown.GetComponent<Ball>().mX = aX + 1;
                    wObjectRDown.name = (aX + 1).ToString() + wObjectRDown.GetComponent<Ball>().mBallType.ToString() + aY;
                    wObjectRDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }
                // The second lower-right cell moves one column right, two rows down. From (5, 5)
                // it is (7, 6), an odd row, at -297 + 5 * 62 = 13.
                if (aX + 2 < 80 
                    && aY + 1 < 12
                    && !GamePref.sInstance.mBallfo[aX + 2, aY + 1].mIshaveBall)
                { // 오른쪽 아래


                    GameObject wObjectRDown = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex]
                        , mBallPrefabs[aRDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectRDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 2) % 2 == 0)
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-327 + ((aY + 1) * 62), -45 - 54 * (aX + 2), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 1;
                    }
                    else
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-297 + (aY * 62), -45 - 54 * (aX + 2), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 1;
                    }
                    wObjectRDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 2, aY + 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 2, aY + 1].mBallType = GetBallType(aRDownBallIndex);
                    wObjectRDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 2, aY + 1].mBallType;
                    GamePref.sInstance.mBallfo[aX + 2, aY + 1].mBall = wObjectRDown;
                    wObjectRDown.GetComponent<Ball>().mX = aX + 2;
                    wObjectRDown.name = (aX + 2).ToString() + wObjectRDown.GetComponent<Ball>().mBallType.ToString() + (aY + 1);
                    wObjectRDown.tag = "Ball";
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;


                }
                // The third lower-right cell keeps column aY + 1 three rows down and needs aX <=
                // 76 and aY <= 10. From (5, 5) it is (8, 6), drawn at -327 + 6 * 62 = 45, y =
                // -477.
                if (aX + 3 < 80 
                    && aY + 1 < 12
                    && !GamePref.sInstance.mBallfo[aX + 3, aY + 1].mIshaveBall)
                { // 오른쪽 아래


                    GameObject wObjectRDown = GameObject.Instantiate(mBallPrefabs[aRDownBallIndex]
                        , mBallPrefabs[aRDownBallIndex].transform.position
                        , Quaternion.identity);
                    wObjectRDown.transform.parent = mGameBallParent.transform;
                    if ((aX + 3) % 2 == 0)
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-327 + ((aY + 1) * 62), -45 - 54 * (aX + 3), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 1;
                    }
                    else
                    {
                        wObjectRDown.transform.localPosition = new Vector3(-297 + (aY * 62), -45 - 54 * (aX + 3), -32f);
                        wObjectRDown.GetComponent<Ball>().mY = aY + 1;
                    }
                    wObjectRDown.transform.localScale = new Vector3(1f, 1f, 1f);
                    GamePref.sInstance.mBallfo[aX + 3, aY + 1].mIshaveBall = true;
                    GamePref.sInstance.mBallfo[aX + 3, aY + 1].mBallType = GetBallType(aRDownBallIndex);
                    wObjectRDown.GetComponent<Ball>().mBallType = GamePref.sInstance.mBallfo[aX + 3, aY + 1].mBallType;
                    GamePref.sInstance.mBallfo[aX + 3, aY + 1].mBall = wObjectRDown;
                    wObjectRDown.GetComponent<Ball>().mX = aX + 3;
                    wObjectRDown.name = (aX + 3).ToString() + wObjectRDown.GetComponent<Ball>().mBallType.ToString() + (aY + 1);
                    wObjectRDown.tag = "Ball";
                    // Last placement of the odd-row pattern. Once this block finishes, each
                    // counter has risen by exactly the number of cells that passed their tests in
                    // this call, including the center.
                    GamePref.sInstance.mSubBall += 1;
                    GamePref.sInstance.mRemainingBall += 1;
                    GamePref.sInstance.mHistoryRemainingBall += 1;
                }
            }
        }
    }
}
