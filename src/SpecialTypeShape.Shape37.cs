/*
 * Fills entry 37 of the partial class's mShapeTypes table with a fixed layout, using a literal
 * grid of ball coordinates and a matching literal list of ball type codes. Nothing is computed at
 * run time. SetType37 creates a fresh ShapeType, sets its flag and row count, and then attaches
 * the two arrays. Any code that reads shape 37 sees exactly these values until the method runs
 * again and replaces the entry.
 */
using UnityEngine;

public partial class SpecialTypeShape : MonoBehaviour {
	/// <summary>
	/// Builds special layout 37, a 41-row pattern of 272 balls. The same band of rows recurs: rows
	/// 5 to 20 and 21 to 36 share their positions and colours, while row 4 joins the top rows to the
	/// first band, so edits meant to keep the pattern repeating must be made in both places.
	/// </summary>
	private void SetType37()
	{
		// A new ShapeType replaces whatever slot 37 held before, so calling this method again
		// resets the layout rather than merging into it. The slot has to exist, meaning
		// mShapeTypes needs at least 38 elements, or this line throws IndexOutOfRangeException.
		// The lines below all write into this fresh object, so it must be created first.
		mShapeTypes [37] = new ShapeType ();
		// Only the value is set here. This method does not read the flag itself.
		mShapeTypes [37].isCreateFirstPosition = false;
		// The first coordinate of the positions below runs from 0 to 40, which is 41 distinct
		// rows. Adding a row past 40 without raising this count would leave it outside maxRow.
		mShapeTypes [37].maxRow = 41;
		// Each Vector2 holds a row in x and a column in y, with columns between 0 and 10, listed
		// in ascending row order. For example, row 0 holds the four balls (0,1), (0,2), (0,8) and
		// (0,9), leaving columns 3 to 7 open. The size 272 in the brackets must equal the number
		// of initializers, or C# refuses to compile. Adding or removing a ball therefore means
		// changing this count, this list and the type array together.
		mShapeTypes [37].mBallPositions = new Vector2[272] {new Vector2(0,1), new Vector2(0,2), new Vector2(0,8), new Vector2(0,9), 
			new Vector2(1,1), new Vector2(1,2), new Vector2(1,3), new Vector2(1,4), new Vector2(1,5), new Vector2(1,6), new Vector2(1,7), new Vector2(1,8), new Vector2(1,9), new Vector2(1,10), 
			new Vector2(2,1), new Vector2(2,2), new Vector2(2,3), new Vector2(2,4), new Vector2(2,5), new Vector2(2,6), new Vector2(2,7), new Vector2(2,8), new Vector2(2,9),
			new Vector2(3,2), new Vector2(3,3), new Vector2(3,5), new Vector2(3,6), new Vector2(3,8), new Vector2(3,9), new Vector2(4,1), new Vector2(4,2), new Vector2(4,5), new Vector2(4,8), new Vector2(4,9),
			new Vector2(5,1), new Vector2(5,2), new Vector2(5,5), new Vector2(5,6), new Vector2(5,9), new Vector2(5,10), new Vector2(6,0), new Vector2(6,1), new Vector2(6,2), new Vector2(6,4), new Vector2(6,5), new Vector2(6,6), new Vector2(6,8), new Vector2(6,9), new Vector2(6,10),
			new Vector2(7,1), new Vector2(7,2), new Vector2(7,3), new Vector2(7,4), new Vector2(7,5), new Vector2(7,6), new Vector2(7,7), new Vector2(7,8), new Vector2(7,9), new Vector2(7,10),
			new Vector2(8,0), new Vector2(8,1), new Vector2(8,2), new Vector2(8,3), new Vector2(8,4), new Vector2(8,5), new Vector2(8,6), new Vector2(8,7), new Vector2(8,8), new Vector2(8,9), new Vector2(8,10),
			new Vector2(9,1), new Vector2(9,2), new Vector2(9,3), new Vector2(9,4), new Vector2(9,5), new Vector2(9,6), new Vector2(9,7), new Vector2(9,8), new Vector2(9,9), new Vector2(9,10),
			new Vector2(10,4), new Vector2(10,5), new Vector2(10,6), new Vector2(10,9), new Vector2(11,3), new Vector2(11,4), new Vector2(11,5), new Vector2(11,6), new Vector2(11,7), new Vector2(11,8), 
			new Vector2(12,4), new Vector2(12,5), new Vector2(12,6), new Vector2(13,4), new Vector2(13,5), new Vector2(13,6), new Vector2(13,7), new Vector2(14,4), new Vector2(14,5), new Vector2(14,6), 
			new Vector2(15,2), new Vector2(15,4), new Vector2(15,5), new Vector2(15,6), new Vector2(15,7), new Vector2(15,9), new Vector2(16,1), new Vector2(16,2), new Vector2(16,3), new Vector2(16,4),
			new Vector2(16,5), new Vector2(16,6), new Vector2(16,7), new Vector2(16,8), new Vector2(16,9), new Vector2(17,1), new Vector2(17,2), new Vector2(17,3), new Vector2(17,4), new Vector2(17,5),
			new Vector2(17,6), new Vector2(17,7), new Vector2(17,8), new Vector2(17,9), new Vector2(17,10), new Vector2(18,1), new Vector2(18,2), new Vector2(18,3), new Vector2(18,4), new Vector2(18,6), 
			new Vector2(18,7), new Vector2(18,8), new Vector2(18,9), new Vector2(19,2), new Vector2(19,3), new Vector2(19,4), new Vector2(19,5), new Vector2(19,6), new Vector2(19,7), new Vector2(19,8), 
			new Vector2(19,9), new Vector2(20,2), new Vector2(20,3), new Vector2(20,5), new Vector2(20,7), new Vector2(20,8), new Vector2(21,1), new Vector2(21,2), new Vector2(21,5), new Vector2(21,6), 
			new Vector2(21,9), new Vector2(21,10), new Vector2(22,0), new Vector2(22,1), new Vector2(22,2), new Vector2(22,4), new Vector2(22,5), new Vector2(22,6), new Vector2(22,8), new Vector2(22,9), new Vector2(22,10), 
			new Vector2(23,1), new Vector2(23,2), new Vector2(23,3), new Vector2(23,4), new Vector2(23,5), new Vector2(23,6), new Vector2(23,7), new Vector2(23,8), new Vector2(23,9), new Vector2(23,10), 
			new Vector2(24,0), new Vector2(24,1), new Vector2(24,2), new Vector2(24,3), new Vector2(24,4), new Vector2(24,5), new Vector2(24,6), new Vector2(24,7), new Vector2(24,8), new Vector2(24,9),
			new Vector2(24,10), new Vector2(25,1), new Vector2(25,2), new Vector2(25,3), new Vector2(25,4), new Vector2(25,5), new Vector2(25,6), new Vector2(25,7), new Vector2(25,8), new Vector2(25,9),
			new Vector2(25,10), new Vector2(26,4), new Vector2(26,5), new Vector2(26,6), new Vector2(26,9), new Vector2(27,3), new Vector2(27,4), new Vector2(27,5), new Vector2(27,6), new Vector2(27,7),
			new Vector2(27,8), new Vector2(28,4), new Vector2(28,5), new Vector2(28,6), new Vector2(29,4), new Vector2(29,5), new Vector2(29,6), new Vector2(29,7), new Vector2(30,4), new Vector2(30,5),
			new Vector2(30,6), new Vector2(31,2), new Vector2(31,4), new Vector2(31,5), new Vector2(31,6), new Vector2(31,7), new Vector2(31,9), new Vector2(32,1), new Vector2(32,2), new Vector2(32,3),
			new Vector2(32,4), new Vector2(32,5), new Vector2(32,6), new Vector2(32,7), new Vector2(32,8), new Vector2(32,9), new Vector2(33,1), new Vector2(33,2), new Vector2(33,3), new Vector2(33,4),
			new Vector2(33,5), new Vector2(33,6), new Vector2(33,7), new Vector2(33,8), new Vector2(33,9), new Vector2(33,10), new Vector2(34,1), new Vector2(34,2), new Vector2(34,3), new Vector2(34,4), 
			new Vector2(34,6), new Vector2(34,7), new Vector2(34,8), new Vector2(34,9), new Vector2(35,2), new Vector2(35,3), new Vector2(35,4), new Vector2(35,5), new Vector2(35,6), new Vector2(35,7), 
			new Vector2(35,8), new Vector2(35,9), new Vector2(36,2), new Vector2(36,3), new Vector2(36,5), new Vector2(36,7), new Vector2(36,8), new Vector2(37,2), new Vector2(37,3), new Vector2(37,8), 
			new Vector2(37,9), new Vector2(38,1), new Vector2(38,2), new Vector2(38,3), new Vector2(38,7), new Vector2(38,8), new Vector2(38,9), new Vector2(39,3), new Vector2(39,8), new Vector2(40,2), new Vector2(40,8)};
		// Type codes follow the same order as mBallPositions, one per ball. For example, the first
		// four values 6, 7, 0 and 0 belong to row 0's balls at columns 1, 2, 8 and 9. The declared
		// length of 272 has to match both its own initializer count and the position array, or the
		// compiler rejects the mismatch. When the repeated row band is edited, this list must be
		// changed in step with the positions so that each code stays aligned with its ball.
		mShapeTypes [37].mBallType = new int[272]{6,7,0,0, 6,5,0,6,2,7,7,0,5,2,6,5,5,6,7, 7,5,5,6,2,2,0,2, 0,0,2,0,6,6,7, 6,5,6,7,5,6,7,5,2, 6,7,7,7,5,7,7,5,6,7,2, 6,0,7,5,2,7,5,0,6,7,6,6,0,0,5,0, 7,5,2,6,6,7,2,6,5,7,7,6,7,5,6,0,5,5,
			0,7,7,5,7,0,6,2,2,6,6,0,6,2,0,6,7,0,7,5,7,2,7,7,7,5,0,2,6,5,0,0,2,7,5,2,0,0,6,5,7,7,5,0,6,2,5, 0,6,0,6,5,0,5,2,6,0,5,6,5,6,7,5,6,7,5,2,6,7,7,7,5,7,7,5,6,7,2,6,0,7,5,2,7,5,0,6,7,6,6,0,0,5,0,7,5,2,6,6,7,2,6,5,7,7,6,7,5,6,0,5,5,0,7,7,5,7,0,6,2,2,6,6,0,6,2,0,6,7,0,7,5,7,2,7,7,7,5,0,2,6,5,0,0,2,7,5,2,0,0,6,5,7,7,5,0,6,2,5,0,6,0,6,5,0,5,2,6,0,5,0,0,2,6,6,0,0,6,2,7,2,0,0,0};
	}
}
