/*
 * Fills slots 12 and 13 of the shared mShapeTypes table with fixed layout data, and reads nothing
 * else. Each method builds a fresh ShapeType and sets a flag, a row count, a list of grid
 * coordinates and a matching list of integer ball types. Each one replaces whatever object was
 * already in its slot. mShapeTypes must already exist with at least 14 slots before SetType13
 * runs, or indexing 13 throws. The two methods write separate slots, so they can be called in
 * either order.
 */
using UnityEngine;

public partial class SpecialTypeShape : MonoBehaviour {

	/**
	 * Set shape type 13
	 */
	void SetType13()
	{
		// Assigning a new object here drops any ShapeType stored at index 13 before, so calling
		// this method again resets the layout instead of adding to it.
		mShapeTypes [13] = new ShapeType ();
		// This layout sets the flag to true, while SetType12 sets it to false; this line is the
		// only place the two layouts differ in how they are set up beyond their data.
		mShapeTypes [13].isCreateFirstPosition = true;
		// The first component of every position below runs from 0 to 45, so 46 is the largest
		// first component plus one. If rows are added or removed from the list, this value has to
		// change with them.
		mShapeTypes [13].maxRow = 46;
		// Coordinates are listed by first component ascending, then second ascending. There are
		// 266 entries, with second components between 0 and 11. Row lengths vary on purpose to
		// form the outline: row 1 has ten entries (columns 1 to 10), row 12 has only columns 3 and
		// 9, rows 31 and 32 have one entry each, and row 37 skips column 7. Row 45 ends the list
		// with columns 4 and 5.
		mShapeTypes [13].mBallPositions = new Vector2[]{
			new Vector2(0.0f,2.0f), new Vector2(0.0f,3.0f), new Vector2(0.0f,4.0f), new Vector2(0.0f,5.0f), new Vector2(0.0f,6.0f), new Vector2(0.0f,7.0f), new Vector2(0.0f,8.0f), new Vector2(0.0f,9.0f), new Vector2(0.0f,10.0f), 
			new Vector2(1.0f,1.0f), new Vector2(1.0f,2.0f), new Vector2(1.0f,3.0f), new Vector2(1.0f,4.0f), new Vector2(1.0f,5.0f), new Vector2(1.0f,6.0f), new Vector2(1.0f,7.0f), new Vector2(1.0f,8.0f), new Vector2(1.0f,9.0f), new Vector2(1.0f,10.0f), 
			new Vector2(2.0f,2.0f), new Vector2(2.0f,3.0f), new Vector2(2.0f,4.0f), new Vector2(2.0f,5.0f), new Vector2(2.0f,6.0f), new Vector2(2.0f,7.0f), new Vector2(2.0f,8.0f), new Vector2(2.0f,9.0f), new Vector2(2.0f,10.0f), 
			new Vector2(3.0f,2.0f), new Vector2(3.0f,3.0f), new Vector2(3.0f,4.0f), new Vector2(3.0f,5.0f), new Vector2(3.0f,6.0f), new Vector2(3.0f,7.0f), new Vector2(3.0f,8.0f), new Vector2(3.0f,9.0f), 
			new Vector2(4.0f,3.0f), new Vector2(4.0f,4.0f), new Vector2(4.0f,5.0f), new Vector2(4.0f,6.0f), new Vector2(4.0f,7.0f), new Vector2(4.0f,8.0f), new Vector2(4.0f,9.0f), 
			new Vector2(5.0f,3.0f), new Vector2(5.0f,4.0f), new Vector2(5.0f,5.0f), new Vector2(5.0f,6.0f), new Vector2(5.0f,7.0f), new Vector2(5.0f,8.0f), 
			new Vector2(6.0f,3.0f), new Vector2(6.0f,4.0f), new Vector2(6.0f,5.0f), new Vector2(6.0f,6.0f), new Vector2(6.0f,7.0f), new Vector2(6.0f,8.0f), new Vector2(6.0f,9.0f), 
			new Vector2(7.0f,2.0f), new Vector2(7.0f,3.0f), new Vector2(7.0f,4.0f), new Vector2(7.0f,5.0f), new Vector2(7.0f,6.0f), new Vector2(7.0f,7.0f), new Vector2(7.0f,8.0f), new Vector2(7.0f,9.0f), 
			new Vector2(8.0f,3.0f), new Vector2(8.0f,4.0f), new Vector2(8.0f,5.0f), new Vector2(8.0f,6.0f), new Vector2(8.0f,7.0f), new Vector2(8.0f,8.0f), new Vector2(8.0f,9.0f), 
			new Vector2(9.0f,2.0f), new Vector2(9.0f,3.0f), new Vector2(9.0f,4.0f), new Vector2(9.0f,5.0f), new Vector2(9.0f,6.0f), new Vector2(9.0f,7.0f), new Vector2(9.0f,8.0f), new Vector2(9.0f,9.0f), 
			new Vector2(10.0f,2.0f), new Vector2(10.0f,3.0f), new Vector2(10.0f,4.0f), new Vector2(10.0f,5.0f), new Vector2(10.0f,6.0f), new Vector2(10.0f,7.0f), new Vector2(10.0f,8.0f), new Vector2(10.0f,9.0f), new Vector2(10.0f,10.0f), 
			new Vector2(11.0f,2.0f), new Vector2(11.0f,3.0f), new Vector2(11.0f,4.0f), new Vector2(11.0f,5.0f), new Vector2(11.0f,6.0f), new Vector2(11.0f,7.0f), new Vector2(11.0f,8.0f), new Vector2(11.0f,9.0f), 
			new Vector2(12.0f,3.0f), new Vector2(12.0f,9.0f), 
			new Vector2(13.0f,2.0f), new Vector2(13.0f,3.0f), new Vector2(13.0f,8.0f), new Vector2(13.0f,9.0f), 
			new Vector2(14.0f,2.0f), new Vector2(14.0f,3.0f), new Vector2(14.0f,4.0f), new Vector2(14.0f,5.0f), new Vector2(14.0f,6.0f), new Vector2(14.0f,7.0f), new Vector2(14.0f,8.0f), new Vector2(14.0f,9.0f), new Vector2(14.0f,10.0f), 
			new Vector2(15.0f,1.0f), new Vector2(15.0f,2.0f), new Vector2(15.0f,3.0f), new Vector2(15.0f,4.0f), new Vector2(15.0f,5.0f), new Vector2(15.0f,6.0f), new Vector2(15.0f,7.0f), new Vector2(15.0f,8.0f), new Vector2(15.0f,9.0f), new Vector2(15.0f,10.0f), 
			new Vector2(16.0f,2.0f), new Vector2(16.0f,3.0f), new Vector2(16.0f,4.0f), new Vector2(16.0f,5.0f), new Vector2(16.0f,6.0f), new Vector2(16.0f,7.0f), new Vector2(16.0f,8.0f), new Vector2(16.0f,9.0f), new Vector2(16.0f,10.0f), 
			new Vector2(17.0f,2.0f), new Vector2(17.0f,3.0f), new Vector2(17.0f,4.0f), new Vector2(17.0f,5.0f), new Vector2(17.0f,6.0f), new Vector2(17.0f,7.0f), new Vector2(17.0f,8.0f), new Vector2(17.0f,9.0f), 
			new Vector2(18.0f,3.0f), new Vector2(18.0f,4.0f), new Vector2(18.0f,5.0f), new Vector2(18.0f,6.0f), new Vector2(18.0f,7.0f), new Vector2(18.0f,8.0f), new Vector2(18.0f,9.0f), 
			new Vector2(19.0f,3.0f), new Vector2(19.0f,4.0f), new Vector2(19.0f,5.0f), new Vector2(19.0f,6.0f), new Vector2(19.0f,7.0f), new Vector2(19.0f,8.0f), 
			new Vector2(20.0f,3.0f), new Vector2(20.0f,4.0f), new Vector2(20.0f,5.0f), new Vector2(20.0f,6.0f), new Vector2(20.0f,7.0f), new Vector2(20.0f,8.0f), new Vector2(20.0f,9.0f), 
			new Vector2(21.0f,2.0f), new Vector2(21.0f,3.0f), new Vector2(21.0f,8.0f), new Vector2(21.0f,9.0f), 
			new Vector2(22.0f,3.0f), new Vector2(22.0f,4.0f), new Vector2(22.0f,8.0f), new Vector2(22.0f,9.0f), 
			new Vector2(23.0f,4.0f), new Vector2(23.0f,5.0f), new Vector2(23.0f,8.0f), new Vector2(23.0f,9.0f), new Vector2(23.0f,10.0f), 
			new Vector2(24.0f,4.0f), new Vector2(24.0f,5.0f), new Vector2(24.0f,6.0f), new Vector2(24.0f,8.0f), new Vector2(24.0f,9.0f), new Vector2(24.0f,10.0f), new Vector2(24.0f,11.0f), 
			new Vector2(25.0f,4.0f), new Vector2(25.0f,5.0f), new Vector2(25.0f,7.0f), new Vector2(25.0f,8.0f), new Vector2(25.0f,9.0f), new Vector2(25.0f,10.0f), 
			new Vector2(26.0f,5.0f), new Vector2(26.0f,8.0f), new Vector2(26.0f,9.0f), new Vector2(26.0f,10.0f), new Vector2(26.0f,11.0f), 
			new Vector2(27.0f,4.0f), new Vector2(27.0f,8.0f), new Vector2(27.0f,9.0f), new Vector2(27.0f,10.0f), 
			new Vector2(28.0f,2.0f), new Vector2(28.0f,3.0f), new Vector2(28.0f,4.0f), new Vector2(28.0f,9.0f), new Vector2(28.0f,10.0f), 
			new Vector2(29.0f,1.0f), new Vector2(29.0f,2.0f), new Vector2(29.0f,3.0f), new Vector2(29.0f,9.0f), 
			new Vector2(30.0f,2.0f), new Vector2(30.0f,3.0f), new Vector2(30.0f,9.0f), new Vector2(30.0f,10.0f), 
			new Vector2(31.0f,3.0f), 
			new Vector2(32.0f,4.0f), 
			new Vector2(33.0f,0.0f), new Vector2(33.0f,1.0f), new Vector2(33.0f,2.0f), new Vector2(33.0f,3.0f), 
			new Vector2(34.0f,2.0f), new Vector2(34.0f,3.0f), new Vector2(34.0f,9.0f), new Vector2(34.0f,10.0f), 
			new Vector2(35.0f,3.0f), new Vector2(35.0f,8.0f), new Vector2(35.0f,9.0f), new Vector2(35.0f,10.0f), 
			new Vector2(36.0f,4.0f), new Vector2(36.0f,5.0f), new Vector2(36.0f,6.0f), new Vector2(36.0f,8.0f), new Vector2(36.0f,9.0f), new Vector2(36.0f,10.0f), new Vector2(36.0f,11.0f), 
			new Vector2(37.0f,0.0f), new Vector2(37.0f,1.0f), new Vector2(37.0f,2.0f), new Vector2(37.0f,3.0f), new Vector2(37.0f,4.0f), new Vector2(37.0f,5.0f), new Vector2(37.0f,6.0f), new Vector2(37.0f,8.0f), new Vector2(37.0f,9.0f), new Vector2(37.0f,10.0f), 
			new Vector2(38.0f,5.0f), new Vector2(38.0f,6.0f), new Vector2(38.0f,7.0f), new Vector2(38.0f,9.0f), new Vector2(38.0f,10.0f), 
			new Vector2(39.0f,7.0f), new Vector2(39.0f,9.0f), new Vector2(39.0f,10.0f), 
			new Vector2(40.0f,8.0f), new Vector2(40.0f,9.0f), 
			new Vector2(41.0f,7.0f), new Vector2(41.0f,8.0f), new Vector2(41.0f,9.0f), 
			new Vector2(42.0f,7.0f), new Vector2(42.0f,8.0f), new Vector2(42.0f,9.0f), 
			new Vector2(43.0f,4.0f), new Vector2(43.0f,5.0f), new Vector2(43.0f,6.0f), 
			new Vector2(44.0f,4.0f), new Vector2(44.0f,5.0f), new Vector2(44.0f,6.0f), new Vector2(44.0f,7.0f), new Vector2(44.0f,8.0f), new Vector2(44.0f,9.0f), new Vector2(44.0f,10.0f), new Vector2(44.0f,11.0f), 
			new Vector2(45.0f,4.0f), new Vector2(45.0f,5.0f), 
		};
		// Holds 266 integers from 0 to 7, the same count as mBallPositions, so value i goes with
		// position i. The first line has nine values and the second has ten, which matches rows 0
		// and 1. For example, position (0,2) gets 6 and position (1,1), the tenth entry, also gets
		// 6. Adding or removing a position without the matching value shifts every pairing after
		// it.
		mShapeTypes [13].mBallType = new int[]{
			6,5,2,2,5,0,0,5,6,
			6,4,6,7,7,7,7,6,4,6,
			6,6,2,2,2,2,2,6,6,0,
			2,6,6,6,6,2,0,0,6,2,
			2,2,2,0,0,7,6,6,6,0,
			2,2,7,7,6,2,2,2,4,0,
			0,0,0,4,2,2,2,6,0,7,
			2,2,6,6,6,0,0,7,7,7,
			6,0,0,0,0,0,0,0,7,6,
			6,6,6,7,7,7,7,2,0,2,
			2,0,0,6,5,2,2,5,0,0,
			5,6,6,4,6,7,7,7,7,6,
			4,6,6,6,2,2,2,2,2,6,
			6,0,2,6,6,6,6,2,0,0,
			6,2,2,2,2,0,0,7,6,6,
			6,0,2,2,7,7,6,2,2,2,
			4,4,2,2,2,2,2,1,1,3,
			3,3,1,5,1,3,3,3,3,1,
			1,3,3,3,3,1,3,4,4,3,
			5,4,5,4,4,4,5,4,4,4,
			5,4,5,4,4,5,5,5,5,4,
			4,4,4,4,4,5,5,5,1,1,
			1,5,3,3,1,1,1,1,4,4,
			4,4,3,5,3,1,5,1,3,3,
			5,1,1,5,5,5,2,2,2,5,
			2,5,2,2,1,1,5,1,5,1,
			4,4,4,4,4,1,1,};
	}

	/**
	 * Set shape type 12
	 */
	void SetType12()
	{
		// Replaces any earlier object at index 12 in the same way SetType13 does for its own slot.
		mShapeTypes [12] = new ShapeType ();
		// This layout leaves the flag false, which is the opposite of type 13.
		mShapeTypes [12].isCreateFirstPosition = false;
		// The first components below run from 0 to 29, so 30 is again the largest first component
		// plus one, the same rule SetType13 follows with 46.
		mShapeTypes [12].maxRow = 30;
		// There are 166 coordinates, ordered by first component and then second, with second
		// components between 0 and 10. The upper rows form a narrow figure: rows 13 to 16 hold
		// only one or two entries around column 5. Rows 19 to 29 are wide bands. Rows 22, 23, 26
		// and 27 leave columns 4 to 7 empty, or 3 to 7 where column 3 is missing, which opens a
		// gap in the middle.
		mShapeTypes [12].mBallPositions = new Vector2[]{
			new Vector2(0.0f,5.0f), new Vector2(1.0f,5.0f), new Vector2(1.0f,6.0f), new Vector2(2.0f,5.0f), new Vector2(3.0f,4.0f), new Vector2(3.0f,5.0f), new Vector2(3.0f,6.0f), new Vector2(3.0f,7.0f), 
			new Vector2(4.0f,3.0f), new Vector2(4.0f,7.0f), 
			new Vector2(5.0f,1.0f), new Vector2(5.0f,2.0f), new Vector2(5.0f,3.0f), new Vector2(5.0f,4.0f), new Vector2(5.0f,5.0f), new Vector2(5.0f,6.0f), new Vector2(5.0f,7.0f), new Vector2(5.0f,8.0f), new Vector2(5.0f,9.0f), new Vector2(5.0f,10.0f), 
			new Vector2(6.0f,3.0f), new Vector2(6.0f,4.0f), new Vector2(6.0f,5.0f), new Vector2(6.0f,6.0f), new Vector2(6.0f,7.0f), 
			new Vector2(7.0f,4.0f), new Vector2(7.0f,5.0f), new Vector2(7.0f,6.0f), new Vector2(7.0f,7.0f), 
			new Vector2(8.0f,3.0f), new Vector2(8.0f,4.0f), new Vector2(8.0f,5.0f), new Vector2(8.0f,6.0f), new Vector2(8.0f,7.0f), 
			new Vector2(9.0f,4.0f), new Vector2(9.0f,5.0f), new Vector2(9.0f,6.0f), new Vector2(9.0f,7.0f), 
			new Vector2(10.0f,1.0f), new Vector2(10.0f,2.0f), new Vector2(10.0f,3.0f), new Vector2(10.0f,4.0f), new Vector2(10.0f,6.0f), new Vector2(10.0f,7.0f), new Vector2(10.0f,8.0f), new Vector2(10.0f,9.0f), 
			new Vector2(11.0f,2.0f), new Vector2(11.0f,3.0f), new Vector2(11.0f,4.0f), new Vector2(11.0f,7.0f), new Vector2(11.0f,8.0f), new Vector2(11.0f,9.0f), 
			new Vector2(12.0f,3.0f), new Vector2(12.0f,4.0f), new Vector2(12.0f,5.0f), new Vector2(12.0f,6.0f), new Vector2(12.0f,7.0f), 
			new Vector2(13.0f,5.0f), new Vector2(13.0f,6.0f), 
			new Vector2(14.0f,5.0f), 
			new Vector2(15.0f,5.0f), new Vector2(15.0f,6.0f), 
			new Vector2(16.0f,5.0f), 
			new Vector2(17.0f,4.0f), new Vector2(17.0f,5.0f), new Vector2(17.0f,6.0f), new Vector2(17.0f,7.0f), 
			new Vector2(18.0f,3.0f), new Vector2(18.0f,7.0f), 
			new Vector2(19.0f,1.0f), new Vector2(19.0f,2.0f), new Vector2(19.0f,3.0f), new Vector2(19.0f,4.0f), new Vector2(19.0f,5.0f), new Vector2(19.0f,6.0f), new Vector2(19.0f,7.0f), new Vector2(19.0f,8.0f), new Vector2(19.0f,9.0f), new Vector2(19.0f,10.0f), 
			new Vector2(20.0f,0.0f), new Vector2(20.0f,1.0f), new Vector2(20.0f,2.0f), new Vector2(20.0f,3.0f), new Vector2(20.0f,4.0f), new Vector2(20.0f,5.0f), new Vector2(20.0f,6.0f), new Vector2(20.0f,7.0f), new Vector2(20.0f,8.0f), new Vector2(20.0f,9.0f), new Vector2(20.0f,10.0f), 
			new Vector2(21.0f,1.0f), new Vector2(21.0f,2.0f), new Vector2(21.0f,3.0f), new Vector2(21.0f,4.0f), new Vector2(21.0f,5.0f), new Vector2(21.0f,6.0f), new Vector2(21.0f,7.0f), new Vector2(21.0f,8.0f), new Vector2(21.0f,9.0f), new Vector2(21.0f,10.0f), 
			new Vector2(22.0f,0.0f), new Vector2(22.0f,1.0f), new Vector2(22.0f,2.0f), new Vector2(22.0f,8.0f), new Vector2(22.0f,9.0f), new Vector2(22.0f,10.0f), 
			new Vector2(23.0f,1.0f), new Vector2(23.0f,2.0f), new Vector2(23.0f,3.0f), new Vector2(23.0f,8.0f), new Vector2(23.0f,9.0f), new Vector2(23.0f,10.0f), 
			new Vector2(24.0f,0.0f), new Vector2(24.0f,1.0f), new Vector2(24.0f,2.0f), new Vector2(24.0f,3.0f), new Vector2(24.0f,4.0f), new Vector2(24.0f,5.0f), new Vector2(24.0f,6.0f), new Vector2(24.0f,7.0f), new Vector2(24.0f,8.0f), new Vector2(24.0f,9.0f), new Vector2(24.0f,10.0f), 
			new Vector2(25.0f,1.0f), new Vector2(25.0f,2.0f), new Vector2(25.0f,3.0f), new Vector2(25.0f,4.0f), new Vector2(25.0f,5.0f), new Vector2(25.0f,6.0f), new Vector2(25.0f,7.0f), new Vector2(25.0f,8.0f), new Vector2(25.0f,9.0f), new Vector2(25.0f,10.0f), 
			new Vector2(26.0f,0.0f), new Vector2(26.0f,1.0f), new Vector2(26.0f,2.0f), new Vector2(26.0f,8.0f), new Vector2(26.0f,9.0f), new Vector2(26.0f,10.0f), 
			new Vector2(27.0f,1.0f), new Vector2(27.0f,2.0f), new Vector2(27.0f,3.0f), new Vector2(27.0f,8.0f), new Vector2(27.0f,9.0f), new Vector2(27.0f,10.0f), 
			new Vector2(28.0f,0.0f), new Vector2(28.0f,1.0f), new Vector2(28.0f,2.0f), new Vector2(28.0f,3.0f), new Vector2(28.0f,4.0f), new Vector2(28.0f,5.0f), new Vector2(28.0f,6.0f), new Vector2(28.0f,7.0f), new Vector2(28.0f,8.0f), new Vector2(28.0f,9.0f), new Vector2(28.0f,10.0f), 
			new Vector2(29.0f,1.0f), new Vector2(29.0f,2.0f), new Vector2(29.0f,3.0f), new Vector2(29.0f,4.0f), new Vector2(29.0f,5.0f), new Vector2(29.0f,6.0f), new Vector2(29.0f,7.0f), new Vector2(29.0f,8.0f), new Vector2(29.0f,9.0f), new Vector2(29.0f,10.0f), 
		};
		// Holds 166 integers, matching the 166 positions one for one by index. Its lines are not
		// grouped by row. For example, position (0,5) gets 4, and position (6,3), the 21st entry,
		// gets the 6 that starts the third line. This layout uses only the values 1, 2, 4, 5, 6
		// and 7. The later lines mix 1, 2, 4 and 5, while the earlier lines use mostly 4, 6 and 7.
		mShapeTypes [12].mBallType = new int[]{
			4,4,4,4,4,4,4,4,6,6,
			7,7,6,6,6,6,6,6,7,7,
			6,4,4,4,6,4,4,4,4,4,4,4,4,4,
			4,4,4,4,6,6,6,4,4,6,6,6,6,6,6,6,6,6,
			4,4,4,4,4,4,4,4,4,4,4,4,4,4,4,
			6,6,7,7,6,6,6,6,6,6,7,7,
			1,1,1,2,2,2,4,4,5,5,5,1,1,1,2,2,4,4,
			5,5,5,4,4,4,1,1,1,4,4,4,1,1,1,1,1,1,
			2,2,2,4,4,4,5,5,1,1,1,2,2,4,4,4,5,5,
			2,2,2,1,1,1,2,2,2,1,1,1,5,5,5,1,1,1,
			2,2,2,4,4,5,5,5,1,1,2,2,2,4,4
		};
	}
}
