/*
 * Fills eighteen entries of mShapeTypes with full rectangular ball layouts, each built by its own
 * SetTypeN method that stores a new ShapeType at index N. Each entry gets two arrays of equal
 * length, 11 × maxRow, paired by index: mBallPositions holds (row, column) with the row in the
 * first component, and mBallType holds one code for each position. Codes rotate through a short
 * list specific to each shape, two columns per code, starting one step further on each row.
 * mShapeTypes must already be allocated with at least 35 slots before any of these methods runs.
 */
using UnityEngine;

public partial class SpecialTypeShape : MonoBehaviour
{
	/// <summary>
	/// Shape 0: 6 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 3, 4, 5, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType0()
	{
		// Stores a fresh ShapeType at index 0 and discards whatever the slot held, so calling
		// SetType0 again rebuilds both arrays from scratch instead of editing the old ones. An
		// mShapeTypes with no slots throws IndexOutOfRangeException, and an unallocated one throws
		// NullReferenceException.
		mShapeTypes[0] = new ShapeType();
		// Set explicitly rather than left to the field's initial value, so the entry does not
		// depend on what ShapeType's own initialisation assigns; every shape in this file uses
		// false.
		mShapeTypes[0].isCreateFirstPosition = false;
		// Matches the positions below: the first components run 0 to 5, which is six rows of 11
		// balls, so both arrays hold 6 × 11 = 66 entries. Changing this count without adding or
		// removing 11 positions and 11 codes per row puts the three values out of step.
		mShapeTypes[0].maxRow = 6;
		// Index i lies in row i / 11 at column i % 11 for even rows, and at i % 11 + 1 for odd
		// rows. For example, index 15 is in row 1; 15 % 11 = 4, plus one gives (1, 5).
		mShapeTypes[0].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f)
		};
		// One code per position, in the same order, 66 in all. Row r, column c takes cycle[(c / 2
		// + r) % 3] from the cycle 3, 4, 5. Index 40 is row 3, column 8, so (4 + 3) % 3 = 1 gives
		// code 4, the eighth value of that row. Inserting or deleting a value shifts every later
		// code onto the next ball.
		mShapeTypes[0].mBallType = new int[]
		{
			3, 3, 4, 4, 5, 5, 3, 3, 4, 4, 5,
			4, 5, 5, 3, 3, 4, 4, 5, 5, 3, 3,
			5, 5, 3, 3, 4, 4, 5, 5, 3, 3, 4,
			3, 4, 4, 5, 5, 3, 3, 4, 4, 5, 5,
			4, 4, 5, 5, 3, 3, 4, 4, 5, 5, 3,
			5, 3, 3, 4, 4, 5, 5, 3, 3, 4, 4
		};
	}

	/// <summary>
	/// Shape 1: 7 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 4, 5, 6, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType1()
	{
		// Creates the entry at index 1 as a new object. Earlier contents of that slot are replaced
		// rather than merged, and an mShapeTypes with fewer than two slots makes this line throw
		// before any data is written.
		mShapeTypes[1] = new ShapeType();
		// False, like the other seventeen shapes here; it is assigned explicitly so the value does
		// not rest on ShapeType's own initialisation.
		mShapeTypes[1].isCreateFirstPosition = false;
		// Seven rows, numbered 0 to 6 in the positions below, give 7 × 11 = 77 positions and 77
		// codes. This is one row more than shape 0, at the same width of 11 balls.
		mShapeTypes[1].maxRow = 7;
		// The row count is odd, so the final row 6 is even and spans columns 0 to 10, unlike shape
		// 0, whose last row ends at column 11. Worked lookup: index 70 is row 70 / 11 = 6 at
		// column 70 % 11 = 4, giving (6, 4).
		mShapeTypes[1].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f)
		};
		// Paired with the positions index by index. This is the same three-code rotation as shape
		// 0, moved to codes 4, 5, 6: row r, column c takes cycle[(c / 2 + r) % 3]. Index 70 sits
		// at (6, 4), so (2 + 6) % 3 = 2 selects 6, the fifth value of the last row.
		mShapeTypes[1].mBallType = new int[]
		{
			4, 4, 5, 5, 6, 6, 4, 4, 5, 5, 6,
			5, 6, 6, 4, 4, 5, 5, 6, 6, 4, 4,
			6, 6, 4, 4, 5, 5, 6, 6, 4, 4, 5,
			4, 5, 5, 6, 6, 4, 4, 5, 5, 6, 6,
			5, 5, 6, 6, 4, 4, 5, 5, 6, 6, 4,
			6, 4, 4, 5, 5, 6, 6, 4, 4, 5, 5,
			4, 4, 5, 5, 6, 6, 4, 4, 5, 5, 6
		};
	}

	/// <summary>
	/// Shape 2: 8 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 1, 3, 4, 6, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType2()
	{
		// Slot 2 gets a new ShapeType; a reference to the old entry taken before this call still
		// points at the old arrays, not at these.
		mShapeTypes[2] = new ShapeType();
		// Explicit false, matching every other shape in this file, so nothing about this flag sets
		// shape 2 apart.
		mShapeTypes[2].isCreateFirstPosition = false;
		// Eight rows, 0 to 7, so 8 × 11 = 88 positions; the code array below must hold the same 88
		// values in the same order.
		mShapeTypes[2].maxRow = 8;
		// Index 50 is row 50 / 11 = 4 at column 50 % 11 = 6, and row 4 is even, so no column shift
		// applies: (4, 6). Row 7, the last, is odd and reaches column 11.
		mShapeTypes[2].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f)
		};
		// Four-code cycle 1, 3, 4, 6: row r, column c takes cycle[(c / 2 + r) % 4], so each row
		// starts one step further and the pattern repeats every four rows; rows 0 and 4 are
		// identical. Index 50, at (4, 6), gives (3 + 4) % 4 = 3, which is code 6.
		mShapeTypes[2].mBallType = new int[]
		{
			1, 1, 3, 3, 4, 4, 6, 6, 1, 1, 3,
			3, 4, 4, 6, 6, 1, 1, 3, 3, 4, 4,
			4, 4, 6, 6, 1, 1, 3, 3, 4, 4, 6,
			6, 1, 1, 3, 3, 4, 4, 6, 6, 1, 1,
			1, 1, 3, 3, 4, 4, 6, 6, 1, 1, 3,
			3, 4, 4, 6, 6, 1, 1, 3, 3, 4, 4,
			4, 4, 6, 6, 1, 1, 3, 3, 4, 4, 6,
			6, 1, 1, 3, 3, 4, 4, 6, 6, 1, 1
		};
	}

	/// <summary>
	/// Shape 3: 9 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 0, 2, 5, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType3()
	{
		// Builds a new entry in slot 3. The ShapeType is stored in the slot before its fields are
		// filled, so the fields are written on the object that mShapeTypes[3] already refers to.
		mShapeTypes[3] = new ShapeType();
		// Same false value as the rest of this file, written out so the result does not depend on
		// ShapeType's defaults.
		mShapeTypes[3].isCreateFirstPosition = false;
		// Nine rows, 0 to 8, hence 9 × 11 = 99 entries in each of the two arrays below.
		mShapeTypes[3].maxRow = 9;
		// With nine rows the last one, row 8, is even and covers columns 0 to 10. Index 60 is row
		// 60 / 11 = 5 with 60 % 11 = 5, and row 5 is odd, so one is added: (5, 6).
		mShapeTypes[3].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f)
		};
		// Cycle 0, 2, 5, 7 of four codes, so rows 0, 4 and 8 carry the same sequence. With the
		// formula cycle[(c / 2 + r) % 4], index 60 at (5, 6) gives (3 + 5) % 4 = 0, code 0, the
		// sixth value of row 5.
		mShapeTypes[3].mBallType = new int[]
		{
			0, 0, 2, 2, 5, 5, 7, 7, 0, 0, 2,
			2, 5, 5, 7, 7, 0, 0, 2, 2, 5, 5,
			5, 5, 7, 7, 0, 0, 2, 2, 5, 5, 7,
			7, 0, 0, 2, 2, 5, 5, 7, 7, 0, 0,
			0, 0, 2, 2, 5, 5, 7, 7, 0, 0, 2,
			2, 5, 5, 7, 7, 0, 0, 2, 2, 5, 5,
			5, 5, 7, 7, 0, 0, 2, 2, 5, 5, 7,
			7, 0, 0, 2, 2, 5, 5, 7, 7, 0, 0,
			0, 0, 2, 2, 5, 5, 7, 7, 0, 0, 2
		};
	}

	/// <summary>
	/// Shape 4: 10 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 1, 2, 4, 5, 6, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType4()
	{
		// Allocates the entry for index 4. A second call replaces it with a new object built from
		// the same literals, so the result is the same every time.
		mShapeTypes[4] = new ShapeType();
		// Explicitly false, like all the shapes set up in this file.
		mShapeTypes[4].isCreateFirstPosition = false;
		// Ten rows, 0 to 9: 10 × 11 = 110 positions and the same number of codes.
		mShapeTypes[4].maxRow = 10;
		// Row 9 is odd, so the grid ends at column 11. Index 100 works out as row 100 / 11 = 9
		// with 100 % 11 = 1, plus one for the odd row: (9, 2).
		mShapeTypes[4].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f)
		};
		// Five codes 1, 2, 4, 5, 6, with each pair of columns sharing a code: row r, column c
		// takes cycle[(c / 2 + r) % 5]. The sequence recurs every five rows, so rows 0 and 5 give
		// the same code for every column they share. Index 100 at (9, 2): (1 + 9) % 5 = 0, code 1.
		mShapeTypes[4].mBallType = new int[]
		{
			1, 1, 2, 2, 4, 4, 5, 5, 6, 6, 1,
			2, 4, 4, 5, 5, 6, 6, 1, 1, 2, 2,
			4, 4, 5, 5, 6, 6, 1, 1, 2, 2, 4,
			5, 6, 6, 1, 1, 2, 2, 4, 4, 5, 5,
			6, 6, 1, 1, 2, 2, 4, 4, 5, 5, 6,
			1, 2, 2, 4, 4, 5, 5, 6, 6, 1, 1,
			2, 2, 4, 4, 5, 5, 6, 6, 1, 1, 2,
			4, 5, 5, 6, 6, 1, 1, 2, 2, 4, 4,
			5, 5, 6, 6, 1, 1, 2, 2, 4, 4, 5,
			6, 1, 1, 2, 2, 4, 4, 5, 5, 6, 6
		};
	}

	/// <summary>
	/// Shape 5: 11 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 0, 3, 4, 6, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType5()
	{
		// Index 5 receives a fresh ShapeType; slot 5 must already exist in mShapeTypes, or this
		// line throws before any field is set.
		mShapeTypes[5] = new ShapeType();
		// False, set explicitly as in every other SetType method here.
		mShapeTypes[5].isCreateFirstPosition = false;
		// Eleven rows, 0 to 10, of 11 balls each, giving 11 × 11 = 121 positions and 121 codes.
		mShapeTypes[5].maxRow = 11;
		// Row 10 is even, so the last row covers columns 0 to 10. Index 120, the final entry, is
		// row 120 / 11 = 10 at column 120 % 11 = 10: (10, 10).
		mShapeTypes[5].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f)
		};
		// Codes 0, 3, 4, 6, 7 rotate as cycle[(c / 2 + r) % 5], one step per row. The final index
		// 120 at (10, 10) gives (5 + 10) % 5 = 0, code 0, which matches the last value. Rows 0 and
		// 10 are identical.
		mShapeTypes[5].mBallType = new int[]
		{
			0, 0, 3, 3, 4, 4, 6, 6, 7, 7, 0,
			3, 4, 4, 6, 6, 7, 7, 0, 0, 3, 3,
			4, 4, 6, 6, 7, 7, 0, 0, 3, 3, 4,
			6, 7, 7, 0, 0, 3, 3, 4, 4, 6, 6,
			7, 7, 0, 0, 3, 3, 4, 4, 6, 6, 7,
			0, 3, 3, 4, 4, 6, 6, 7, 7, 0, 0,
			3, 3, 4, 4, 6, 6, 7, 7, 0, 0, 3,
			4, 6, 6, 7, 7, 0, 0, 3, 3, 4, 4,
			6, 6, 7, 7, 0, 0, 3, 3, 4, 4, 6,
			7, 0, 0, 3, 3, 4, 4, 6, 6, 7, 7,
			0, 0, 3, 3, 4, 4, 6, 6, 7, 7, 0
		};
	}

	/// <summary>
	/// Shape 10: 14 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 1, 2, 3, 5, 6, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType10()
	{
		// Fills slot 10. The indices this file writes jump from 5 to 10, so mShapeTypes needs at
		// least 11 slots for this line alone.
		mShapeTypes[10] = new ShapeType();
		// Explicit false, as throughout this file.
		mShapeTypes[10].isCreateFirstPosition = false;
		// Fourteen rows, 0 to 13, so 14 × 11 = 154 entries in each array.
		mShapeTypes[10].maxRow = 14;
		// Row 13 is odd, so the last row runs to column 11. Index 80 is row 80 / 11 = 7 with 80 %
		// 11 = 3, plus one for the odd row, giving (7, 4).
		mShapeTypes[10].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f)
		};
		// Cycle 1, 2, 3, 5, 6 with rule cycle[(c / 2 + r) % 5]. Index 80 at (7, 4): (2 + 7) % 5 =
		// 4 selects code 6, the fourth value of row 7. The sequence recurs every five rows, so row
		// 10 repeats row 0.
		mShapeTypes[10].mBallType = new int[]
		{
			1, 1, 2, 2, 3, 3, 5, 5, 6, 6, 1,
			2, 3, 3, 5, 5, 6, 6, 1, 1, 2, 2,
			3, 3, 5, 5, 6, 6, 1, 1, 2, 2, 3,
			5, 6, 6, 1, 1, 2, 2, 3, 3, 5, 5,
			6, 6, 1, 1, 2, 2, 3, 3, 5, 5, 6,
			1, 2, 2, 3, 3, 5, 5, 6, 6, 1, 1,
			2, 2, 3, 3, 5, 5, 6, 6, 1, 1, 2,
			3, 5, 5, 6, 6, 1, 1, 2, 2, 3, 3,
			5, 5, 6, 6, 1, 1, 2, 2, 3, 3, 5,
			6, 1, 1, 2, 2, 3, 3, 5, 5, 6, 6,
			1, 1, 2, 2, 3, 3, 5, 5, 6, 6, 1,
			2, 3, 3, 5, 5, 6, 6, 1, 1, 2, 2,
			3, 3, 5, 5, 6, 6, 1, 1, 2, 2, 3,
			5, 6, 6, 1, 1, 2, 2, 3, 3, 5, 5
		};
	}

	/// <summary>
	/// Shape 11: 15 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 0, 2, 4, 5, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType11()
	{
		// Entry for index 11, created new on each call; the previous object in that slot, if any,
		// is replaced.
		mShapeTypes[11] = new ShapeType();
		// False, stated explicitly like the other shapes.
		mShapeTypes[11].isCreateFirstPosition = false;
		// Fifteen rows, 0 to 14: 15 × 11 = 165 positions and 165 codes.
		mShapeTypes[11].maxRow = 15;
		// Row 14 is even, so the last row stops at column 10. Index 150 is row 150 / 11 = 13 with
		// 150 % 11 = 7; row 13 is odd, so one is added: (13, 8).
		mShapeTypes[11].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f)
		};
		// Five codes 0, 2, 4, 5, 7, picked as cycle[(c / 2 + r) % 5]. Index 150 at (13, 8) yields
		// (4 + 13) % 5 = 2, code 4, the eighth value of row 13. Rows 0 and 10 are identical, and
		// so are rows 4 and 14.
		mShapeTypes[11].mBallType = new int[]
		{
			0, 0, 2, 2, 4, 4, 5, 5, 7, 7, 0,
			2, 4, 4, 5, 5, 7, 7, 0, 0, 2, 2,
			4, 4, 5, 5, 7, 7, 0, 0, 2, 2, 4,
			5, 7, 7, 0, 0, 2, 2, 4, 4, 5, 5,
			7, 7, 0, 0, 2, 2, 4, 4, 5, 5, 7,
			0, 2, 2, 4, 4, 5, 5, 7, 7, 0, 0,
			2, 2, 4, 4, 5, 5, 7, 7, 0, 0, 2,
			4, 5, 5, 7, 7, 0, 0, 2, 2, 4, 4,
			5, 5, 7, 7, 0, 0, 2, 2, 4, 4, 5,
			7, 0, 0, 2, 2, 4, 4, 5, 5, 7, 7,
			0, 0, 2, 2, 4, 4, 5, 5, 7, 7, 0,
			2, 4, 4, 5, 5, 7, 7, 0, 0, 2, 2,
			4, 4, 5, 5, 7, 7, 0, 0, 2, 2, 4,
			5, 7, 7, 0, 0, 2, 2, 4, 4, 5, 5,
			7, 7, 0, 0, 2, 2, 4, 4, 5, 5, 7
		};
	}

	/// <summary>
	/// Shape 14: 16 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 1, 3, 4, 6, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType14()
	{
		// Fills slot 14, so this line needs mShapeTypes.Length to be greater than 14.
		mShapeTypes[14] = new ShapeType();
		// Explicit false, the same as every shape in this file.
		mShapeTypes[14].isCreateFirstPosition = false;
		// Sixteen rows, 0 to 15, so each array holds 16 × 11 = 176 entries.
		mShapeTypes[14].maxRow = 16;
		// The last row, 15, is odd and ends at column 11. Index 170 is row 170 / 11 = 15 with 170
		// % 11 = 5, plus one: (15, 6).
		mShapeTypes[14].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f)
		};
		// Cycle 1, 3, 4, 6, 7, applied as cycle[(c / 2 + r) % 5]. Index 170 at (15, 6) gives (3 +
		// 15) % 5 = 3, code 6, the sixth value of row 15. Rows 5 and 15 are both odd and
		// identical.
		mShapeTypes[14].mBallType = new int[]
		{
			1, 1, 3, 3, 4, 4, 6, 6, 7, 7, 1,
			3, 4, 4, 6, 6, 7, 7, 1, 1, 3, 3,
			4, 4, 6, 6, 7, 7, 1, 1, 3, 3, 4,
			6, 7, 7, 1, 1, 3, 3, 4, 4, 6, 6,
			7, 7, 1, 1, 3, 3, 4, 4, 6, 6, 7,
			1, 3, 3, 4, 4, 6, 6, 7, 7, 1, 1,
			3, 3, 4, 4, 6, 6, 7, 7, 1, 1, 3,
			4, 6, 6, 7, 7, 1, 1, 3, 3, 4, 4,
			6, 6, 7, 7, 1, 1, 3, 3, 4, 4, 6,
			7, 1, 1, 3, 3, 4, 4, 6, 6, 7, 7,
			1, 1, 3, 3, 4, 4, 6, 6, 7, 7, 1,
			3, 4, 4, 6, 6, 7, 7, 1, 1, 3, 3,
			4, 4, 6, 6, 7, 7, 1, 1, 3, 3, 4,
			6, 7, 7, 1, 1, 3, 3, 4, 4, 6, 6,
			7, 7, 1, 1, 3, 3, 4, 4, 6, 6, 7,
			1, 3, 3, 4, 4, 6, 6, 7, 7, 1, 1
		};
	}

	/// <summary>
	/// Shape 21: 20 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 0, 1, 2, 4, 6, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType21()
	{
		// Slot 21 gets a new object. The index is used directly, so an mShapeTypes shorter than 22
		// throws here.
		mShapeTypes[21] = new ShapeType();
		// False, assigned explicitly.
		mShapeTypes[21].isCreateFirstPosition = false;
		// Twenty rows, 0 to 19, give 20 × 11 = 220 entries; shape 22 below uses the same row count
		// with a different set of codes.
		mShapeTypes[21].maxRow = 20;
		// Index 200 is row 200 / 11 = 18 at column 200 % 11 = 2, and row 18 is even, so the result
		// is (18, 2). Row 19, which is odd, ends at column 11.
		mShapeTypes[21].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f),
			new Vector2(16f, 0f), new Vector2(16f, 1f), new Vector2(16f, 2f), new Vector2(16f, 3f), new Vector2(16f, 4f), new Vector2(16f, 5f), new Vector2(16f, 6f), new Vector2(16f, 7f), new Vector2(16f, 8f), new Vector2(16f, 9f), new Vector2(16f, 10f),
			new Vector2(17f, 1f), new Vector2(17f, 2f), new Vector2(17f, 3f), new Vector2(17f, 4f), new Vector2(17f, 5f), new Vector2(17f, 6f), new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f),
			new Vector2(18f, 0f), new Vector2(18f, 1f), new Vector2(18f, 2f), new Vector2(18f, 3f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f), new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f),
			new Vector2(19f, 1f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f), new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f)
		};
		// Codes 0, 1, 2, 4, 6 by cycle[(c / 2 + r) % 5]. Index 200 at (18, 2): (1 + 18) % 5 = 4,
		// code 6, the third value of row 18. Row 10 repeats row 0.
		mShapeTypes[21].mBallType = new int[]
		{
			0, 0, 1, 1, 2, 2, 4, 4, 6, 6, 0,
			1, 2, 2, 4, 4, 6, 6, 0, 0, 1, 1,
			2, 2, 4, 4, 6, 6, 0, 0, 1, 1, 2,
			4, 6, 6, 0, 0, 1, 1, 2, 2, 4, 4,
			6, 6, 0, 0, 1, 1, 2, 2, 4, 4, 6,
			0, 1, 1, 2, 2, 4, 4, 6, 6, 0, 0,
			1, 1, 2, 2, 4, 4, 6, 6, 0, 0, 1,
			2, 4, 4, 6, 6, 0, 0, 1, 1, 2, 2,
			4, 4, 6, 6, 0, 0, 1, 1, 2, 2, 4,
			6, 0, 0, 1, 1, 2, 2, 4, 4, 6, 6,
			0, 0, 1, 1, 2, 2, 4, 4, 6, 6, 0,
			1, 2, 2, 4, 4, 6, 6, 0, 0, 1, 1,
			2, 2, 4, 4, 6, 6, 0, 0, 1, 1, 2,
			4, 6, 6, 0, 0, 1, 1, 2, 2, 4, 4,
			6, 6, 0, 0, 1, 1, 2, 2, 4, 4, 6,
			0, 1, 1, 2, 2, 4, 4, 6, 6, 0, 0,
			1, 1, 2, 2, 4, 4, 6, 6, 0, 0, 1,
			2, 4, 4, 6, 6, 0, 0, 1, 1, 2, 2,
			4, 4, 6, 6, 0, 0, 1, 1, 2, 2, 4,
			6, 0, 0, 1, 1, 2, 2, 4, 4, 6, 6
		};
	}

	/// <summary>
	/// Shape 22: 20 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 2, 3, 5, 6, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType22()
	{
		// Stores the entry for index 22, the same size as shape 21; the two differ only in their
		// codes.
		mShapeTypes[22] = new ShapeType();
		// Explicitly false, as for the other shapes.
		mShapeTypes[22].isCreateFirstPosition = false;
		// Twenty rows, 0 to 19, give 220 positions and 220 codes, the same size as shape 21.
		mShapeTypes[22].maxRow = 20;
		// These are the same positions as shape 21's. The last index, 219, is row 219 / 11 = 19
		// with 219 % 11 = 10, plus one for odd row 19: (19, 11), the rightmost column used.
		mShapeTypes[22].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f),
			new Vector2(16f, 0f), new Vector2(16f, 1f), new Vector2(16f, 2f), new Vector2(16f, 3f), new Vector2(16f, 4f), new Vector2(16f, 5f), new Vector2(16f, 6f), new Vector2(16f, 7f), new Vector2(16f, 8f), new Vector2(16f, 9f), new Vector2(16f, 10f),
			new Vector2(17f, 1f), new Vector2(17f, 2f), new Vector2(17f, 3f), new Vector2(17f, 4f), new Vector2(17f, 5f), new Vector2(17f, 6f), new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f),
			new Vector2(18f, 0f), new Vector2(18f, 1f), new Vector2(18f, 2f), new Vector2(18f, 3f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f), new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f),
			new Vector2(19f, 1f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f), new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f)
		};
		// Cycle 2, 3, 5, 6, 7 through cycle[(c / 2 + r) % 5]. The final index 219 at (19, 11): (5
		// + 19) % 5 = 4, code 7, the last value. Row 19 repeats row 9.
		mShapeTypes[22].mBallType = new int[]
		{
			2, 2, 3, 3, 5, 5, 6, 6, 7, 7, 2,
			3, 5, 5, 6, 6, 7, 7, 2, 2, 3, 3,
			5, 5, 6, 6, 7, 7, 2, 2, 3, 3, 5,
			6, 7, 7, 2, 2, 3, 3, 5, 5, 6, 6,
			7, 7, 2, 2, 3, 3, 5, 5, 6, 6, 7,
			2, 3, 3, 5, 5, 6, 6, 7, 7, 2, 2,
			3, 3, 5, 5, 6, 6, 7, 7, 2, 2, 3,
			5, 6, 6, 7, 7, 2, 2, 3, 3, 5, 5,
			6, 6, 7, 7, 2, 2, 3, 3, 5, 5, 6,
			7, 2, 2, 3, 3, 5, 5, 6, 6, 7, 7,
			2, 2, 3, 3, 5, 5, 6, 6, 7, 7, 2,
			3, 5, 5, 6, 6, 7, 7, 2, 2, 3, 3,
			5, 5, 6, 6, 7, 7, 2, 2, 3, 3, 5,
			6, 7, 7, 2, 2, 3, 3, 5, 5, 6, 6,
			7, 7, 2, 2, 3, 3, 5, 5, 6, 6, 7,
			2, 3, 3, 5, 5, 6, 6, 7, 7, 2, 2,
			3, 3, 5, 5, 6, 6, 7, 7, 2, 2, 3,
			5, 6, 6, 7, 7, 2, 2, 3, 3, 5, 5,
			6, 6, 7, 7, 2, 2, 3, 3, 5, 5, 6,
			7, 2, 2, 3, 3, 5, 5, 6, 6, 7, 7
		};
	}

	/// <summary>
	/// Shape 26: 22 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 0, 1, 3, 4, 5, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType26()
	{
		// Creates the entry at index 26, the first of the six-code shapes in this file.
		mShapeTypes[26] = new ShapeType();
		// False, set explicitly.
		mShapeTypes[26].isCreateFirstPosition = false;
		// Twenty-two rows, 0 to 21: 22 × 11 = 242 entries in each array.
		mShapeTypes[26].maxRow = 22;
		// Index 130 lands in row 130 / 11 = 11 at 130 % 11 = 9, plus one for the odd row: (11,
		// 10). Row 21, the last, is odd and reaches column 11.
		mShapeTypes[26].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f),
			new Vector2(16f, 0f), new Vector2(16f, 1f), new Vector2(16f, 2f), new Vector2(16f, 3f), new Vector2(16f, 4f), new Vector2(16f, 5f), new Vector2(16f, 6f), new Vector2(16f, 7f), new Vector2(16f, 8f), new Vector2(16f, 9f), new Vector2(16f, 10f),
			new Vector2(17f, 1f), new Vector2(17f, 2f), new Vector2(17f, 3f), new Vector2(17f, 4f), new Vector2(17f, 5f), new Vector2(17f, 6f), new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f),
			new Vector2(18f, 0f), new Vector2(18f, 1f), new Vector2(18f, 2f), new Vector2(18f, 3f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f), new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f),
			new Vector2(19f, 1f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f), new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f),
			new Vector2(20f, 0f), new Vector2(20f, 1f), new Vector2(20f, 2f), new Vector2(20f, 3f), new Vector2(20f, 4f), new Vector2(20f, 5f), new Vector2(20f, 6f), new Vector2(20f, 7f), new Vector2(20f, 8f), new Vector2(20f, 9f), new Vector2(20f, 10f),
			new Vector2(21f, 1f), new Vector2(21f, 2f), new Vector2(21f, 3f), new Vector2(21f, 4f), new Vector2(21f, 5f), new Vector2(21f, 6f), new Vector2(21f, 7f), new Vector2(21f, 8f), new Vector2(21f, 9f), new Vector2(21f, 10f), new Vector2(21f, 11f)
		};
		// Six codes 0, 1, 3, 4, 5, 7, cycled as cycle[(c / 2 + r) % 6]; since each row spans six
		// column pairs, every row contains all six codes. Index 130 at (11, 10): (5 + 11) % 6 = 4,
		// code 5. Rows 0, 6, 12 and 18 are identical.
		mShapeTypes[26].mBallType = new int[]
		{
			0, 0, 1, 1, 3, 3, 4, 4, 5, 5, 7,
			1, 3, 3, 4, 4, 5, 5, 7, 7, 0, 0,
			3, 3, 4, 4, 5, 5, 7, 7, 0, 0, 1,
			4, 5, 5, 7, 7, 0, 0, 1, 1, 3, 3,
			5, 5, 7, 7, 0, 0, 1, 1, 3, 3, 4,
			7, 0, 0, 1, 1, 3, 3, 4, 4, 5, 5,
			0, 0, 1, 1, 3, 3, 4, 4, 5, 5, 7,
			1, 3, 3, 4, 4, 5, 5, 7, 7, 0, 0,
			3, 3, 4, 4, 5, 5, 7, 7, 0, 0, 1,
			4, 5, 5, 7, 7, 0, 0, 1, 1, 3, 3,
			5, 5, 7, 7, 0, 0, 1, 1, 3, 3, 4,
			7, 0, 0, 1, 1, 3, 3, 4, 4, 5, 5,
			0, 0, 1, 1, 3, 3, 4, 4, 5, 5, 7,
			1, 3, 3, 4, 4, 5, 5, 7, 7, 0, 0,
			3, 3, 4, 4, 5, 5, 7, 7, 0, 0, 1,
			4, 5, 5, 7, 7, 0, 0, 1, 1, 3, 3,
			5, 5, 7, 7, 0, 0, 1, 1, 3, 3, 4,
			7, 0, 0, 1, 1, 3, 3, 4, 4, 5, 5,
			0, 0, 1, 1, 3, 3, 4, 4, 5, 5, 7,
			1, 3, 3, 4, 4, 5, 5, 7, 7, 0, 0,
			3, 3, 4, 4, 5, 5, 7, 7, 0, 0, 1,
			4, 5, 5, 7, 7, 0, 0, 1, 1, 3, 3
		};
	}

	/// <summary>
	/// Shape 27: 22 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 1, 2, 4, 5, 6, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType27()
	{
		// New ShapeType for slot 27, with the same dimensions as shape 26 just above.
		mShapeTypes[27] = new ShapeType();
		// Explicit false, as everywhere in this file.
		mShapeTypes[27].isCreateFirstPosition = false;
		// Twenty-two rows, 0 to 21, so 242 positions and 242 codes.
		mShapeTypes[27].maxRow = 22;
		// These are the same positions as shape 26's. Index 233 is row 233 / 11 = 21 with 233 % 11
		// = 2, plus one for odd row 21: (21, 3).
		mShapeTypes[27].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f),
			new Vector2(16f, 0f), new Vector2(16f, 1f), new Vector2(16f, 2f), new Vector2(16f, 3f), new Vector2(16f, 4f), new Vector2(16f, 5f), new Vector2(16f, 6f), new Vector2(16f, 7f), new Vector2(16f, 8f), new Vector2(16f, 9f), new Vector2(16f, 10f),
			new Vector2(17f, 1f), new Vector2(17f, 2f), new Vector2(17f, 3f), new Vector2(17f, 4f), new Vector2(17f, 5f), new Vector2(17f, 6f), new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f),
			new Vector2(18f, 0f), new Vector2(18f, 1f), new Vector2(18f, 2f), new Vector2(18f, 3f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f), new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f),
			new Vector2(19f, 1f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f), new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f),
			new Vector2(20f, 0f), new Vector2(20f, 1f), new Vector2(20f, 2f), new Vector2(20f, 3f), new Vector2(20f, 4f), new Vector2(20f, 5f), new Vector2(20f, 6f), new Vector2(20f, 7f), new Vector2(20f, 8f), new Vector2(20f, 9f), new Vector2(20f, 10f),
			new Vector2(21f, 1f), new Vector2(21f, 2f), new Vector2(21f, 3f), new Vector2(21f, 4f), new Vector2(21f, 5f), new Vector2(21f, 6f), new Vector2(21f, 7f), new Vector2(21f, 8f), new Vector2(21f, 9f), new Vector2(21f, 10f), new Vector2(21f, 11f)
		};
		// Six codes 1, 2, 4, 5, 6, 7 via cycle[(c / 2 + r) % 6]; each row spans six column pairs,
		// so every row holds all six codes. Index 233 at (21, 3): (1 + 21) % 6 = 4, code 6, the
		// third value of row 21.
		mShapeTypes[27].mBallType = new int[]
		{
			1, 1, 2, 2, 4, 4, 5, 5, 6, 6, 7,
			2, 4, 4, 5, 5, 6, 6, 7, 7, 1, 1,
			4, 4, 5, 5, 6, 6, 7, 7, 1, 1, 2,
			5, 6, 6, 7, 7, 1, 1, 2, 2, 4, 4,
			6, 6, 7, 7, 1, 1, 2, 2, 4, 4, 5,
			7, 1, 1, 2, 2, 4, 4, 5, 5, 6, 6,
			1, 1, 2, 2, 4, 4, 5, 5, 6, 6, 7,
			2, 4, 4, 5, 5, 6, 6, 7, 7, 1, 1,
			4, 4, 5, 5, 6, 6, 7, 7, 1, 1, 2,
			5, 6, 6, 7, 7, 1, 1, 2, 2, 4, 4,
			6, 6, 7, 7, 1, 1, 2, 2, 4, 4, 5,
			7, 1, 1, 2, 2, 4, 4, 5, 5, 6, 6,
			1, 1, 2, 2, 4, 4, 5, 5, 6, 6, 7,
			2, 4, 4, 5, 5, 6, 6, 7, 7, 1, 1,
			4, 4, 5, 5, 6, 6, 7, 7, 1, 1, 2,
			5, 6, 6, 7, 7, 1, 1, 2, 2, 4, 4,
			6, 6, 7, 7, 1, 1, 2, 2, 4, 4, 5,
			7, 1, 1, 2, 2, 4, 4, 5, 5, 6, 6,
			1, 1, 2, 2, 4, 4, 5, 5, 6, 6, 7,
			2, 4, 4, 5, 5, 6, 6, 7, 7, 1, 1,
			4, 4, 5, 5, 6, 6, 7, 7, 1, 1, 2,
			5, 6, 6, 7, 7, 1, 1, 2, 2, 4, 4
		};
	}

	/// <summary>
	/// Shape 29: 24 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 0, 2, 3, 4, 6, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType29()
	{
		// Slot 29 receives a new entry; nothing here reads the slot first, so its earlier contents
		// are lost.
		mShapeTypes[29] = new ShapeType();
		// Explicit false, like all eighteen shapes.
		mShapeTypes[29].isCreateFirstPosition = false;
		// Twenty-four rows, 0 to 23: 24 × 11 = 264 entries.
		mShapeTypes[29].maxRow = 24;
		// Index 250 is row 250 / 11 = 22 at column 250 % 11 = 8, and row 22 is even, so the result
		// is (22, 8). Row 23 closes the grid at column 11.
		mShapeTypes[29].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f),
			new Vector2(16f, 0f), new Vector2(16f, 1f), new Vector2(16f, 2f), new Vector2(16f, 3f), new Vector2(16f, 4f), new Vector2(16f, 5f), new Vector2(16f, 6f), new Vector2(16f, 7f), new Vector2(16f, 8f), new Vector2(16f, 9f), new Vector2(16f, 10f),
			new Vector2(17f, 1f), new Vector2(17f, 2f), new Vector2(17f, 3f), new Vector2(17f, 4f), new Vector2(17f, 5f), new Vector2(17f, 6f), new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f),
			new Vector2(18f, 0f), new Vector2(18f, 1f), new Vector2(18f, 2f), new Vector2(18f, 3f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f), new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f),
			new Vector2(19f, 1f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f), new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f),
			new Vector2(20f, 0f), new Vector2(20f, 1f), new Vector2(20f, 2f), new Vector2(20f, 3f), new Vector2(20f, 4f), new Vector2(20f, 5f), new Vector2(20f, 6f), new Vector2(20f, 7f), new Vector2(20f, 8f), new Vector2(20f, 9f), new Vector2(20f, 10f),
			new Vector2(21f, 1f), new Vector2(21f, 2f), new Vector2(21f, 3f), new Vector2(21f, 4f), new Vector2(21f, 5f), new Vector2(21f, 6f), new Vector2(21f, 7f), new Vector2(21f, 8f), new Vector2(21f, 9f), new Vector2(21f, 10f), new Vector2(21f, 11f),
			new Vector2(22f, 0f), new Vector2(22f, 1f), new Vector2(22f, 2f), new Vector2(22f, 3f), new Vector2(22f, 4f), new Vector2(22f, 5f), new Vector2(22f, 6f), new Vector2(22f, 7f), new Vector2(22f, 8f), new Vector2(22f, 9f), new Vector2(22f, 10f),
			new Vector2(23f, 1f), new Vector2(23f, 2f), new Vector2(23f, 3f), new Vector2(23f, 4f), new Vector2(23f, 5f), new Vector2(23f, 6f), new Vector2(23f, 7f), new Vector2(23f, 8f), new Vector2(23f, 9f), new Vector2(23f, 10f), new Vector2(23f, 11f)
		};
		// Codes 0, 2, 3, 4, 6, 7 chosen by cycle[(c / 2 + r) % 6]. Index 250 at (22, 8): (4 + 22)
		// % 6 = 2, code 3, the ninth value of row 22. With 24 rows, the six-row pattern occurs
		// exactly four times.
		mShapeTypes[29].mBallType = new int[]
		{
			0, 0, 2, 2, 3, 3, 4, 4, 6, 6, 7,
			2, 3, 3, 4, 4, 6, 6, 7, 7, 0, 0,
			3, 3, 4, 4, 6, 6, 7, 7, 0, 0, 2,
			4, 6, 6, 7, 7, 0, 0, 2, 2, 3, 3,
			6, 6, 7, 7, 0, 0, 2, 2, 3, 3, 4,
			7, 0, 0, 2, 2, 3, 3, 4, 4, 6, 6,
			0, 0, 2, 2, 3, 3, 4, 4, 6, 6, 7,
			2, 3, 3, 4, 4, 6, 6, 7, 7, 0, 0,
			3, 3, 4, 4, 6, 6, 7, 7, 0, 0, 2,
			4, 6, 6, 7, 7, 0, 0, 2, 2, 3, 3,
			6, 6, 7, 7, 0, 0, 2, 2, 3, 3, 4,
			7, 0, 0, 2, 2, 3, 3, 4, 4, 6, 6,
			0, 0, 2, 2, 3, 3, 4, 4, 6, 6, 7,
			2, 3, 3, 4, 4, 6, 6, 7, 7, 0, 0,
			3, 3, 4, 4, 6, 6, 7, 7, 0, 0, 2,
			4, 6, 6, 7, 7, 0, 0, 2, 2, 3, 3,
			6, 6, 7, 7, 0, 0, 2, 2, 3, 3, 4,
			7, 0, 0, 2, 2, 3, 3, 4, 4, 6, 6,
			0, 0, 2, 2, 3, 3, 4, 4, 6, 6, 7,
			2, 3, 3, 4, 4, 6, 6, 7, 7, 0, 0,
			3, 3, 4, 4, 6, 6, 7, 7, 0, 0, 2,
			4, 6, 6, 7, 7, 0, 0, 2, 2, 3, 3,
			6, 6, 7, 7, 0, 0, 2, 2, 3, 3, 4,
			7, 0, 0, 2, 2, 3, 3, 4, 4, 6, 6
		};
	}

	/// <summary>
	/// Shape 30: 24 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 0, 1, 2, 3, 5, 6, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType30()
	{
		// Entry for index 30, the same size as shape 29.
		mShapeTypes[30] = new ShapeType();
		// False, written out explicitly.
		mShapeTypes[30].isCreateFirstPosition = false;
		// Twenty-four rows, 0 to 23, so 264 positions and 264 codes.
		mShapeTypes[30].maxRow = 24;
		// The positions match shape 29's. The last index, 263, is row 263 / 11 = 23 with 263 % 11
		// = 10, plus one for the odd row, giving (23, 11).
		mShapeTypes[30].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f),
			new Vector2(16f, 0f), new Vector2(16f, 1f), new Vector2(16f, 2f), new Vector2(16f, 3f), new Vector2(16f, 4f), new Vector2(16f, 5f), new Vector2(16f, 6f), new Vector2(16f, 7f), new Vector2(16f, 8f), new Vector2(16f, 9f), new Vector2(16f, 10f),
			new Vector2(17f, 1f), new Vector2(17f, 2f), new Vector2(17f, 3f), new Vector2(17f, 4f), new Vector2(17f, 5f), new Vector2(17f, 6f), new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f),
			new Vector2(18f, 0f), new Vector2(18f, 1f), new Vector2(18f, 2f), new Vector2(18f, 3f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f), new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f),
			new Vector2(19f, 1f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f), new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f),
			new Vector2(20f, 0f), new Vector2(20f, 1f), new Vector2(20f, 2f), new Vector2(20f, 3f), new Vector2(20f, 4f), new Vector2(20f, 5f), new Vector2(20f, 6f), new Vector2(20f, 7f), new Vector2(20f, 8f), new Vector2(20f, 9f), new Vector2(20f, 10f),
			new Vector2(21f, 1f), new Vector2(21f, 2f), new Vector2(21f, 3f), new Vector2(21f, 4f), new Vector2(21f, 5f), new Vector2(21f, 6f), new Vector2(21f, 7f), new Vector2(21f, 8f), new Vector2(21f, 9f), new Vector2(21f, 10f), new Vector2(21f, 11f),
			new Vector2(22f, 0f), new Vector2(22f, 1f), new Vector2(22f, 2f), new Vector2(22f, 3f), new Vector2(22f, 4f), new Vector2(22f, 5f), new Vector2(22f, 6f), new Vector2(22f, 7f), new Vector2(22f, 8f), new Vector2(22f, 9f), new Vector2(22f, 10f),
			new Vector2(23f, 1f), new Vector2(23f, 2f), new Vector2(23f, 3f), new Vector2(23f, 4f), new Vector2(23f, 5f), new Vector2(23f, 6f), new Vector2(23f, 7f), new Vector2(23f, 8f), new Vector2(23f, 9f), new Vector2(23f, 10f), new Vector2(23f, 11f)
		};
		// Cycle 0, 1, 2, 3, 5, 6 with cycle[(c / 2 + r) % 6]. Index 263 at (23, 11): (5 + 23) % 6
		// = 4, code 5, the final value. The six-row pattern repeats four full times, so row 23
		// equals row 5.
		mShapeTypes[30].mBallType = new int[]
		{
			0, 0, 1, 1, 2, 2, 3, 3, 5, 5, 6,
			1, 2, 2, 3, 3, 5, 5, 6, 6, 0, 0,
			2, 2, 3, 3, 5, 5, 6, 6, 0, 0, 1,
			3, 5, 5, 6, 6, 0, 0, 1, 1, 2, 2,
			5, 5, 6, 6, 0, 0, 1, 1, 2, 2, 3,
			6, 0, 0, 1, 1, 2, 2, 3, 3, 5, 5,
			0, 0, 1, 1, 2, 2, 3, 3, 5, 5, 6,
			1, 2, 2, 3, 3, 5, 5, 6, 6, 0, 0,
			2, 2, 3, 3, 5, 5, 6, 6, 0, 0, 1,
			3, 5, 5, 6, 6, 0, 0, 1, 1, 2, 2,
			5, 5, 6, 6, 0, 0, 1, 1, 2, 2, 3,
			6, 0, 0, 1, 1, 2, 2, 3, 3, 5, 5,
			0, 0, 1, 1, 2, 2, 3, 3, 5, 5, 6,
			1, 2, 2, 3, 3, 5, 5, 6, 6, 0, 0,
			2, 2, 3, 3, 5, 5, 6, 6, 0, 0, 1,
			3, 5, 5, 6, 6, 0, 0, 1, 1, 2, 2,
			5, 5, 6, 6, 0, 0, 1, 1, 2, 2, 3,
			6, 0, 0, 1, 1, 2, 2, 3, 3, 5, 5,
			0, 0, 1, 1, 2, 2, 3, 3, 5, 5, 6,
			1, 2, 2, 3, 3, 5, 5, 6, 6, 0, 0,
			2, 2, 3, 3, 5, 5, 6, 6, 0, 0, 1,
			3, 5, 5, 6, 6, 0, 0, 1, 1, 2, 2,
			5, 5, 6, 6, 0, 0, 1, 1, 2, 2, 3,
			6, 0, 0, 1, 1, 2, 2, 3, 3, 5, 5
		};
	}

	/// <summary>
	/// Shape 32: 26 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 0, 1, 2, 4, 5, 6, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType32()
	{
		// Slot 32 gets a fresh ShapeType, one of three 26-row shapes at the end of this file.
		mShapeTypes[32] = new ShapeType();
		// Explicit false, the same as elsewhere in this file.
		mShapeTypes[32].isCreateFirstPosition = false;
		// Twenty-six rows, 0 to 25, the most of any shape here: 26 × 11 = 286 entries.
		mShapeTypes[32].maxRow = 26;
		// Index 275 opens row 275 / 11 = 25 with 275 % 11 = 0, plus one for the odd row: (25, 1).
		// Row 25 ends at column 11.
		mShapeTypes[32].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f),
			new Vector2(16f, 0f), new Vector2(16f, 1f), new Vector2(16f, 2f), new Vector2(16f, 3f), new Vector2(16f, 4f), new Vector2(16f, 5f), new Vector2(16f, 6f), new Vector2(16f, 7f), new Vector2(16f, 8f), new Vector2(16f, 9f), new Vector2(16f, 10f),
			new Vector2(17f, 1f), new Vector2(17f, 2f), new Vector2(17f, 3f), new Vector2(17f, 4f), new Vector2(17f, 5f), new Vector2(17f, 6f), new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f),
			new Vector2(18f, 0f), new Vector2(18f, 1f), new Vector2(18f, 2f), new Vector2(18f, 3f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f), new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f),
			new Vector2(19f, 1f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f), new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f),
			new Vector2(20f, 0f), new Vector2(20f, 1f), new Vector2(20f, 2f), new Vector2(20f, 3f), new Vector2(20f, 4f), new Vector2(20f, 5f), new Vector2(20f, 6f), new Vector2(20f, 7f), new Vector2(20f, 8f), new Vector2(20f, 9f), new Vector2(20f, 10f),
			new Vector2(21f, 1f), new Vector2(21f, 2f), new Vector2(21f, 3f), new Vector2(21f, 4f), new Vector2(21f, 5f), new Vector2(21f, 6f), new Vector2(21f, 7f), new Vector2(21f, 8f), new Vector2(21f, 9f), new Vector2(21f, 10f), new Vector2(21f, 11f),
			new Vector2(22f, 0f), new Vector2(22f, 1f), new Vector2(22f, 2f), new Vector2(22f, 3f), new Vector2(22f, 4f), new Vector2(22f, 5f), new Vector2(22f, 6f), new Vector2(22f, 7f), new Vector2(22f, 8f), new Vector2(22f, 9f), new Vector2(22f, 10f),
			new Vector2(23f, 1f), new Vector2(23f, 2f), new Vector2(23f, 3f), new Vector2(23f, 4f), new Vector2(23f, 5f), new Vector2(23f, 6f), new Vector2(23f, 7f), new Vector2(23f, 8f), new Vector2(23f, 9f), new Vector2(23f, 10f), new Vector2(23f, 11f),
			new Vector2(24f, 0f), new Vector2(24f, 1f), new Vector2(24f, 2f), new Vector2(24f, 3f), new Vector2(24f, 4f), new Vector2(24f, 5f), new Vector2(24f, 6f), new Vector2(24f, 7f), new Vector2(24f, 8f), new Vector2(24f, 9f), new Vector2(24f, 10f),
			new Vector2(25f, 1f), new Vector2(25f, 2f), new Vector2(25f, 3f), new Vector2(25f, 4f), new Vector2(25f, 5f), new Vector2(25f, 6f), new Vector2(25f, 7f), new Vector2(25f, 8f), new Vector2(25f, 9f), new Vector2(25f, 10f), new Vector2(25f, 11f)
		};
		// Codes 0, 1, 2, 4, 5, 6 via cycle[(c / 2 + r) % 6]. Index 275 at (25, 1): (0 + 25) % 6 =
		// 1, code 1, the first value of row 25. Because 26 is not a multiple of six, the last two
		// rows repeat rows 0 and 1.
		mShapeTypes[32].mBallType = new int[]
		{
			0, 0, 1, 1, 2, 2, 4, 4, 5, 5, 6,
			1, 2, 2, 4, 4, 5, 5, 6, 6, 0, 0,
			2, 2, 4, 4, 5, 5, 6, 6, 0, 0, 1,
			4, 5, 5, 6, 6, 0, 0, 1, 1, 2, 2,
			5, 5, 6, 6, 0, 0, 1, 1, 2, 2, 4,
			6, 0, 0, 1, 1, 2, 2, 4, 4, 5, 5,
			0, 0, 1, 1, 2, 2, 4, 4, 5, 5, 6,
			1, 2, 2, 4, 4, 5, 5, 6, 6, 0, 0,
			2, 2, 4, 4, 5, 5, 6, 6, 0, 0, 1,
			4, 5, 5, 6, 6, 0, 0, 1, 1, 2, 2,
			5, 5, 6, 6, 0, 0, 1, 1, 2, 2, 4,
			6, 0, 0, 1, 1, 2, 2, 4, 4, 5, 5,
			0, 0, 1, 1, 2, 2, 4, 4, 5, 5, 6,
			1, 2, 2, 4, 4, 5, 5, 6, 6, 0, 0,
			2, 2, 4, 4, 5, 5, 6, 6, 0, 0, 1,
			4, 5, 5, 6, 6, 0, 0, 1, 1, 2, 2,
			5, 5, 6, 6, 0, 0, 1, 1, 2, 2, 4,
			6, 0, 0, 1, 1, 2, 2, 4, 4, 5, 5,
			0, 0, 1, 1, 2, 2, 4, 4, 5, 5, 6,
			1, 2, 2, 4, 4, 5, 5, 6, 6, 0, 0,
			2, 2, 4, 4, 5, 5, 6, 6, 0, 0, 1,
			4, 5, 5, 6, 6, 0, 0, 1, 1, 2, 2,
			5, 5, 6, 6, 0, 0, 1, 1, 2, 2, 4,
			6, 0, 0, 1, 1, 2, 2, 4, 4, 5, 5,
			0, 0, 1, 1, 2, 2, 4, 4, 5, 5, 6,
			1, 2, 2, 4, 4, 5, 5, 6, 6, 0, 0
		};
	}

	/// <summary>
	/// Shape 33: 26 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 1, 2, 3, 4, 6, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType33()
	{
		// Stores the entry for index 33, sized like shape 32.
		mShapeTypes[33] = new ShapeType();
		// False, set explicitly.
		mShapeTypes[33].isCreateFirstPosition = false;
		// Twenty-six rows, 0 to 25: 286 positions and 286 codes.
		mShapeTypes[33].maxRow = 26;
		// The same grid as shape 32. Index 274 is row 274 / 11 = 24 at column 274 % 11 = 10, an
		// even row, so the result is (24, 10).
		mShapeTypes[33].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f),
			new Vector2(16f, 0f), new Vector2(16f, 1f), new Vector2(16f, 2f), new Vector2(16f, 3f), new Vector2(16f, 4f), new Vector2(16f, 5f), new Vector2(16f, 6f), new Vector2(16f, 7f), new Vector2(16f, 8f), new Vector2(16f, 9f), new Vector2(16f, 10f),
			new Vector2(17f, 1f), new Vector2(17f, 2f), new Vector2(17f, 3f), new Vector2(17f, 4f), new Vector2(17f, 5f), new Vector2(17f, 6f), new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f),
			new Vector2(18f, 0f), new Vector2(18f, 1f), new Vector2(18f, 2f), new Vector2(18f, 3f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f), new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f),
			new Vector2(19f, 1f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f), new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f),
			new Vector2(20f, 0f), new Vector2(20f, 1f), new Vector2(20f, 2f), new Vector2(20f, 3f), new Vector2(20f, 4f), new Vector2(20f, 5f), new Vector2(20f, 6f), new Vector2(20f, 7f), new Vector2(20f, 8f), new Vector2(20f, 9f), new Vector2(20f, 10f),
			new Vector2(21f, 1f), new Vector2(21f, 2f), new Vector2(21f, 3f), new Vector2(21f, 4f), new Vector2(21f, 5f), new Vector2(21f, 6f), new Vector2(21f, 7f), new Vector2(21f, 8f), new Vector2(21f, 9f), new Vector2(21f, 10f), new Vector2(21f, 11f),
			new Vector2(22f, 0f), new Vector2(22f, 1f), new Vector2(22f, 2f), new Vector2(22f, 3f), new Vector2(22f, 4f), new Vector2(22f, 5f), new Vector2(22f, 6f), new Vector2(22f, 7f), new Vector2(22f, 8f), new Vector2(22f, 9f), new Vector2(22f, 10f),
			new Vector2(23f, 1f), new Vector2(23f, 2f), new Vector2(23f, 3f), new Vector2(23f, 4f), new Vector2(23f, 5f), new Vector2(23f, 6f), new Vector2(23f, 7f), new Vector2(23f, 8f), new Vector2(23f, 9f), new Vector2(23f, 10f), new Vector2(23f, 11f),
			new Vector2(24f, 0f), new Vector2(24f, 1f), new Vector2(24f, 2f), new Vector2(24f, 3f), new Vector2(24f, 4f), new Vector2(24f, 5f), new Vector2(24f, 6f), new Vector2(24f, 7f), new Vector2(24f, 8f), new Vector2(24f, 9f), new Vector2(24f, 10f),
			new Vector2(25f, 1f), new Vector2(25f, 2f), new Vector2(25f, 3f), new Vector2(25f, 4f), new Vector2(25f, 5f), new Vector2(25f, 6f), new Vector2(25f, 7f), new Vector2(25f, 8f), new Vector2(25f, 9f), new Vector2(25f, 10f), new Vector2(25f, 11f)
		};
		// Cycle 1, 2, 3, 4, 6, 7 with cycle[(c / 2 + r) % 6]. Index 274 at (24, 10): (5 + 24) % 6
		// = 5, code 7, the last value of row 24. Rows 24 and 25 repeat rows 0 and 1.
		mShapeTypes[33].mBallType = new int[]
		{
			1, 1, 2, 2, 3, 3, 4, 4, 6, 6, 7,
			2, 3, 3, 4, 4, 6, 6, 7, 7, 1, 1,
			3, 3, 4, 4, 6, 6, 7, 7, 1, 1, 2,
			4, 6, 6, 7, 7, 1, 1, 2, 2, 3, 3,
			6, 6, 7, 7, 1, 1, 2, 2, 3, 3, 4,
			7, 1, 1, 2, 2, 3, 3, 4, 4, 6, 6,
			1, 1, 2, 2, 3, 3, 4, 4, 6, 6, 7,
			2, 3, 3, 4, 4, 6, 6, 7, 7, 1, 1,
			3, 3, 4, 4, 6, 6, 7, 7, 1, 1, 2,
			4, 6, 6, 7, 7, 1, 1, 2, 2, 3, 3,
			6, 6, 7, 7, 1, 1, 2, 2, 3, 3, 4,
			7, 1, 1, 2, 2, 3, 3, 4, 4, 6, 6,
			1, 1, 2, 2, 3, 3, 4, 4, 6, 6, 7,
			2, 3, 3, 4, 4, 6, 6, 7, 7, 1, 1,
			3, 3, 4, 4, 6, 6, 7, 7, 1, 1, 2,
			4, 6, 6, 7, 7, 1, 1, 2, 2, 3, 3,
			6, 6, 7, 7, 1, 1, 2, 2, 3, 3, 4,
			7, 1, 1, 2, 2, 3, 3, 4, 4, 6, 6,
			1, 1, 2, 2, 3, 3, 4, 4, 6, 6, 7,
			2, 3, 3, 4, 4, 6, 6, 7, 7, 1, 1,
			3, 3, 4, 4, 6, 6, 7, 7, 1, 1, 2,
			4, 6, 6, 7, 7, 1, 1, 2, 2, 3, 3,
			6, 6, 7, 7, 1, 1, 2, 2, 3, 3, 4,
			7, 1, 1, 2, 2, 3, 3, 4, 4, 6, 6,
			1, 1, 2, 2, 3, 3, 4, 4, 6, 6, 7,
			2, 3, 3, 4, 4, 6, 6, 7, 7, 1, 1
		};
	}

	/// <summary>
	/// Shape 34: 26 full rows, even rows in columns 0 to 10 and odd rows in columns 1 to 11. Each row
	/// is coloured in pairs of columns cycling through codes 0, 2, 3, 5, 6, 7, one code further on
	/// every row, so a pair touches no other ball of its colour.
	/// </summary>
	private void SetType34()
	{
		// Slot 34 is the highest index this file writes, so mShapeTypes must have at least 35
		// slots when SetType34 runs.
		mShapeTypes[34] = new ShapeType();
		// Explicit false, matching the other shapes.
		mShapeTypes[34].isCreateFirstPosition = false;
		// Twenty-six rows, 0 to 25, so 286 entries in each array.
		mShapeTypes[34].maxRow = 26;
		// The same grid as shapes 32 and 33. Index 143 starts row 143 / 11 = 13 with 143 % 11 = 0,
		// and row 13 is odd, so the result is (13, 1).
		mShapeTypes[34].mBallPositions = new Vector2[]
		{
			new Vector2(0f, 0f), new Vector2(0f, 1f), new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 4f), new Vector2(0f, 5f), new Vector2(0f, 6f), new Vector2(0f, 7f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(0f, 10f),
			new Vector2(1f, 1f), new Vector2(1f, 2f), new Vector2(1f, 3f), new Vector2(1f, 4f), new Vector2(1f, 5f), new Vector2(1f, 6f), new Vector2(1f, 7f), new Vector2(1f, 8f), new Vector2(1f, 9f), new Vector2(1f, 10f), new Vector2(1f, 11f),
			new Vector2(2f, 0f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 5f), new Vector2(2f, 6f), new Vector2(2f, 7f), new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f),
			new Vector2(3f, 1f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 5f), new Vector2(3f, 6f), new Vector2(3f, 7f), new Vector2(3f, 8f), new Vector2(3f, 9f), new Vector2(3f, 10f), new Vector2(3f, 11f),
			new Vector2(4f, 0f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 5f), new Vector2(4f, 6f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f), new Vector2(4f, 10f),
			new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 3f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 6f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 9f), new Vector2(5f, 10f), new Vector2(5f, 11f),
			new Vector2(6f, 0f), new Vector2(6f, 1f), new Vector2(6f, 2f), new Vector2(6f, 3f), new Vector2(6f, 4f), new Vector2(6f, 5f), new Vector2(6f, 6f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f),
			new Vector2(7f, 1f), new Vector2(7f, 2f), new Vector2(7f, 3f), new Vector2(7f, 4f), new Vector2(7f, 5f), new Vector2(7f, 6f), new Vector2(7f, 7f), new Vector2(7f, 8f), new Vector2(7f, 9f), new Vector2(7f, 10f), new Vector2(7f, 11f),
			new Vector2(8f, 0f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 5f), new Vector2(8f, 6f), new Vector2(8f, 7f), new Vector2(8f, 8f), new Vector2(8f, 9f), new Vector2(8f, 10f),
			new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 7f), new Vector2(9f, 8f), new Vector2(9f, 9f), new Vector2(9f, 10f), new Vector2(9f, 11f),
			new Vector2(10f, 0f), new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f), new Vector2(10f, 9f), new Vector2(10f, 10f),
			new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f), new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f),
			new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f), new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f),
			new Vector2(13f, 1f), new Vector2(13f, 2f), new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 0f), new Vector2(14f, 1f), new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f), new Vector2(14f, 10f),
			new Vector2(15f, 1f), new Vector2(15f, 2f), new Vector2(15f, 3f), new Vector2(15f, 4f), new Vector2(15f, 5f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(15f, 11f),
			new Vector2(16f, 0f), new Vector2(16f, 1f), new Vector2(16f, 2f), new Vector2(16f, 3f), new Vector2(16f, 4f), new Vector2(16f, 5f), new Vector2(16f, 6f), new Vector2(16f, 7f), new Vector2(16f, 8f), new Vector2(16f, 9f), new Vector2(16f, 10f),
			new Vector2(17f, 1f), new Vector2(17f, 2f), new Vector2(17f, 3f), new Vector2(17f, 4f), new Vector2(17f, 5f), new Vector2(17f, 6f), new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f),
			new Vector2(18f, 0f), new Vector2(18f, 1f), new Vector2(18f, 2f), new Vector2(18f, 3f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f), new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f),
			new Vector2(19f, 1f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f), new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f),
			new Vector2(20f, 0f), new Vector2(20f, 1f), new Vector2(20f, 2f), new Vector2(20f, 3f), new Vector2(20f, 4f), new Vector2(20f, 5f), new Vector2(20f, 6f), new Vector2(20f, 7f), new Vector2(20f, 8f), new Vector2(20f, 9f), new Vector2(20f, 10f),
			new Vector2(21f, 1f), new Vector2(21f, 2f), new Vector2(21f, 3f), new Vector2(21f, 4f), new Vector2(21f, 5f), new Vector2(21f, 6f), new Vector2(21f, 7f), new Vector2(21f, 8f), new Vector2(21f, 9f), new Vector2(21f, 10f), new Vector2(21f, 11f),
			new Vector2(22f, 0f), new Vector2(22f, 1f), new Vector2(22f, 2f), new Vector2(22f, 3f), new Vector2(22f, 4f), new Vector2(22f, 5f), new Vector2(22f, 6f), new Vector2(22f, 7f), new Vector2(22f, 8f), new Vector2(22f, 9f), new Vector2(22f, 10f),
			new Vector2(23f, 1f), new Vector2(23f, 2f), new Vector2(23f, 3f), new Vector2(23f, 4f), new Vector2(23f, 5f), new Vector2(23f, 6f), new Vector2(23f, 7f), new Vector2(23f, 8f), new Vector2(23f, 9f), new Vector2(23f, 10f), new Vector2(23f, 11f),
			new Vector2(24f, 0f), new Vector2(24f, 1f), new Vector2(24f, 2f), new Vector2(24f, 3f), new Vector2(24f, 4f), new Vector2(24f, 5f), new Vector2(24f, 6f), new Vector2(24f, 7f), new Vector2(24f, 8f), new Vector2(24f, 9f), new Vector2(24f, 10f),
			new Vector2(25f, 1f), new Vector2(25f, 2f), new Vector2(25f, 3f), new Vector2(25f, 4f), new Vector2(25f, 5f), new Vector2(25f, 6f), new Vector2(25f, 7f), new Vector2(25f, 8f), new Vector2(25f, 9f), new Vector2(25f, 10f), new Vector2(25f, 11f)
		};
		// Codes 0, 2, 3, 5, 6, 7 chosen as cycle[(c / 2 + r) % 6]. Index 143 at (13, 1): (0 + 13)
		// % 6 = 1, code 2, the first value of row 13. Rows 1, 7, 13, 19 and 25 all match.
		mShapeTypes[34].mBallType = new int[]
		{
			0, 0, 2, 2, 3, 3, 5, 5, 6, 6, 7,
			2, 3, 3, 5, 5, 6, 6, 7, 7, 0, 0,
			3, 3, 5, 5, 6, 6, 7, 7, 0, 0, 2,
			5, 6, 6, 7, 7, 0, 0, 2, 2, 3, 3,
			6, 6, 7, 7, 0, 0, 2, 2, 3, 3, 5,
			7, 0, 0, 2, 2, 3, 3, 5, 5, 6, 6,
			0, 0, 2, 2, 3, 3, 5, 5, 6, 6, 7,
			2, 3, 3, 5, 5, 6, 6, 7, 7, 0, 0,
			3, 3, 5, 5, 6, 6, 7, 7, 0, 0, 2,
			5, 6, 6, 7, 7, 0, 0, 2, 2, 3, 3,
			6, 6, 7, 7, 0, 0, 2, 2, 3, 3, 5,
			7, 0, 0, 2, 2, 3, 3, 5, 5, 6, 6,
			0, 0, 2, 2, 3, 3, 5, 5, 6, 6, 7,
			2, 3, 3, 5, 5, 6, 6, 7, 7, 0, 0,
			3, 3, 5, 5, 6, 6, 7, 7, 0, 0, 2,
			5, 6, 6, 7, 7, 0, 0, 2, 2, 3, 3,
			6, 6, 7, 7, 0, 0, 2, 2, 3, 3, 5,
			7, 0, 0, 2, 2, 3, 3, 5, 5, 6, 6,
			0, 0, 2, 2, 3, 3, 5, 5, 6, 6, 7,
			2, 3, 3, 5, 5, 6, 6, 7, 7, 0, 0,
			3, 3, 5, 5, 6, 6, 7, 7, 0, 0, 2,
			5, 6, 6, 7, 7, 0, 0, 2, 2, 3, 3,
			6, 6, 7, 7, 0, 0, 2, 2, 3, 3, 5,
			7, 0, 0, 2, 2, 3, 3, 5, 5, 6, 6,
			0, 0, 2, 2, 3, 3, 5, 5, 6, 6, 7,
			2, 3, 3, 5, 5, 6, 6, 7, 7, 0, 0
		};
	}
}
