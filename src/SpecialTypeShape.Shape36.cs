/*
 * Builds one fixed ball layout and stores it in slot 36 of the mShapeTypes collection held by the
 * SpecialTypeShape MonoBehaviour. SetType36 creates a fresh ShapeType, turns off its
 * isCreateFirstPosition flag and sets maxRow to 63. It then fills two literal tables: a list of
 * grid coordinates and a list of integer type codes. The method takes no input and has no
 * branches, so every call produces the same layout. Each call also replaces whatever slot 36 held
 * before.
 */
using UnityEngine;

public partial class SpecialTypeShape : MonoBehaviour
{
	/// <summary>
	/// Takes no arguments and returns nothing; all of its work is writing into mShapeTypes[36]. The
	/// collection itself must already exist before this runs, because the method only indexes into
	/// it and never creates it, so a null mShapeTypes would throw at the first assignment. With no
	/// access modifier the method is private, so only code inside SpecialTypeShape can call it.
	/// Calling it more than once is harmless in the sense that each call rebuilds the same data
	/// from literals.
	/// </summary>
	void SetType36()
	{
		// Assigning a new ShapeType first means the three assignments below start from a default
		// object rather than editing the one already stored in slot 36. Without this line, a
		// second call would write over an existing object in place. Any field of that object that
		// this method does not set would then keep its old value.
		mShapeTypes [36] = new ShapeType ();
		// Only this layout's copy of isCreateFirstPosition is set to false here. The method never
		// reads the flag back, so its effect lies with whatever code consumes the ShapeType.
		mShapeTypes [36].isCreateFirstPosition = false;
		// 63 matches the coordinate table below. The first component of mBallPositions runs from 0
		// up to 62, so counting rows from zero gives 62 + 1 = 63. If entries with a higher first
		// component are added, maxRow has to grow with them to keep that relationship.
		mShapeTypes [36].maxRow = 63;
		// Each Vector2 names one grid cell. The first component spans 0 to 62, which lines up with
		// maxRow, and the second spans 0 to 11. Entries are listed in ascending order of the first
		// component, and within one first component in ascending order of the second. For example,
		// the entries with first component 0 have second components 2, 3, 8 and 9, and those with
		// 1 have 2, 4, 8 and 10. Not every cell is present: the entries with first component 5
		// skip 3, 6 and 9. One entry, (27f, 3), uses an int literal for its second value. C#
		// converts it implicitly to 3f, so it is stored exactly like its neighbours. Values are
		// whole numbers kept in floats, so any code that turns them back into indices gets exact
		// integers.
		mShapeTypes [36].mBallPositions = new Vector2[] {new Vector2(0f, 2f), new Vector2(0f, 3f), new Vector2(0f, 8f), new Vector2(0f, 9f), new Vector2(1f, 2f)
		, new Vector2(1f, 4f), new Vector2(1f, 8f), new Vector2(1f, 10f), new Vector2(2f, 1f), new Vector2(2f, 2f), new Vector2(2f, 3f), new Vector2(2f, 4f), new Vector2(2f, 7f)
		, new Vector2(2f, 8f), new Vector2(2f, 9f), new Vector2(2f, 10f), new Vector2(3f, 2f), new Vector2(3f, 3f), new Vector2(3f, 4f), new Vector2(3f, 8f), new Vector2(3f, 9f)
		, new Vector2(3f, 10f), new Vector2(4f, 1f), new Vector2(4f, 2f), new Vector2(4f, 3f), new Vector2(4f, 4f), new Vector2(4f, 7f), new Vector2(4f, 8f), new Vector2(4f, 9f)
		, new Vector2(4f, 10f), new Vector2(5f, 1f), new Vector2(5f, 2f), new Vector2(5f, 4f), new Vector2(5f, 5f), new Vector2(5f, 7f), new Vector2(5f, 8f), new Vector2(5f, 10f)
		, new Vector2(5f, 11f), new Vector2(6f, 1f), new Vector2(6f, 4f), new Vector2(6f, 7f), new Vector2(6f, 8f), new Vector2(6f, 9f), new Vector2(6f, 10f), new Vector2(7f, 1f)
		, new Vector2(7f, 4f), new Vector2(7f, 8f), new Vector2(7f, 10f), new Vector2(8f, 1f), new Vector2(8f, 2f), new Vector2(8f, 3f), new Vector2(8f, 4f), new Vector2(8f, 7f)
		, new Vector2(9f, 1f), new Vector2(9f, 2f), new Vector2(9f, 3f), new Vector2(9f, 4f), new Vector2(9f, 5f), new Vector2(9f, 6f), new Vector2(9f, 8f), new Vector2(10f, 0f)
		, new Vector2(10f, 1f), new Vector2(10f, 2f), new Vector2(10f, 3f), new Vector2(10f, 4f), new Vector2(10f, 5f), new Vector2(10f, 6f), new Vector2(10f, 7f), new Vector2(10f, 8f)
		, new Vector2(11f, 1f), new Vector2(11f, 2f), new Vector2(11f, 3f), new Vector2(11f, 4f), new Vector2(11f, 5f), new Vector2(11f, 6f), new Vector2(11f, 7f), new Vector2(11f, 8f)
		, new Vector2(11f, 9f), new Vector2(11f, 10f), new Vector2(11f, 11f), new Vector2(12f, 0f), new Vector2(12f, 1f), new Vector2(12f, 2f), new Vector2(12f, 3f), new Vector2(12f, 4f)
		, new Vector2(12f, 5f), new Vector2(12f, 6f), new Vector2(12f, 7f), new Vector2(12f, 8f), new Vector2(12f, 9f), new Vector2(12f, 10f), new Vector2(13f, 1f), new Vector2(13f, 2f)
		, new Vector2(13f, 3f), new Vector2(13f, 4f), new Vector2(13f, 5f), new Vector2(13f, 6f), new Vector2(13f, 7f), new Vector2(13f, 8f), new Vector2(13f, 9f), new Vector2(13f, 10f), new Vector2(13f, 11f),
			new Vector2(14f, 2f), new Vector2(14f, 3f), new Vector2(14f, 4f), new Vector2(14f, 5f), new Vector2(14f, 6f), new Vector2(14f, 7f), new Vector2(14f, 8f), new Vector2(14f, 9f),
		new Vector2(14f, 10f), new Vector2(15f, 6f), new Vector2(15f, 7f), new Vector2(15f, 8f), new Vector2(15f, 9f), new Vector2(15f, 10f), new Vector2(16f, 6f), new Vector2(16f, 9f),
		new Vector2(17f, 7f), new Vector2(17f, 8f), new Vector2(17f, 9f), new Vector2(17f, 10f), new Vector2(17f, 11f), new Vector2(18f, 4f), new Vector2(18f, 5f), new Vector2(18f, 6f),
		new Vector2(18f, 7f), new Vector2(18f, 8f), new Vector2(18f, 9f), new Vector2(18f, 10f), new Vector2(19f, 2f), new Vector2(19f, 3f), new Vector2(19f, 4f), new Vector2(19f, 5f), new Vector2(19f, 6f), new Vector2(19f, 7f),
		new Vector2(19f, 8f), new Vector2(19f, 9f), new Vector2(19f, 10f), new Vector2(19f, 11f), new Vector2(20f, 4f), new Vector2(20f, 5f), new Vector2(20f, 6f), new Vector2(20f, 7f), new Vector2(20f, 8f), new Vector2(20f, 9f),
		new Vector2(20f, 10f), new Vector2(21f, 2f), new Vector2(21f, 3f), new Vector2(21f, 4f), new Vector2(21f, 5f), new Vector2(21f, 6f), new Vector2(21f, 7f), new Vector2(21f, 8f), new Vector2(21f, 9f),
		new Vector2(21f, 10f), new Vector2(21f, 11f), new Vector2(22f, 1f), new Vector2(22f, 2f), new Vector2(22f, 3f), new Vector2(22f, 4f), new Vector2(22f, 5f), new Vector2(22f, 6f), new Vector2(22f, 7f), new Vector2(22f, 8f),
		new Vector2(22f, 9f), new Vector2(22f, 10f), new Vector2(23f, 1f), new Vector2(23f, 2f), new Vector2(23f, 3f), new Vector2(23f, 4f), new Vector2(23f, 5f), new Vector2(23f, 6f), new Vector2(23f, 7f), new Vector2(23f, 8f), 
		new Vector2(23f, 9f), new Vector2(24f, 0f), new Vector2(24f, 1f), new Vector2(24f, 2f), new Vector2(24f, 3f), new Vector2(24f, 4f), new Vector2(24f, 5f), new Vector2(24f, 6f), new Vector2(25f, 1f), new Vector2(25f, 2f), 
		new Vector2(25f, 3f), new Vector2(25f, 4f), new Vector2(26f, 0f), new Vector2(26f, 1f), new Vector2(26f, 2f), new Vector2(26f, 3f), new Vector2(27f, 1f), new Vector2(27f, 2f), new Vector2(27f, 3), new Vector2(27f, 4f),
			new Vector2(28f, 0f), new Vector2(28f, 1f), new Vector2(28f, 2f), new Vector2(28f, 3f), new Vector2(28f, 4f), new Vector2(28f, 5f), new Vector2(29f, 1f), new Vector2(29f, 2f), new Vector2(29f, 3f), new Vector2(29f, 4f), 
			new Vector2(29f, 5f), new Vector2(29f, 6f), new Vector2(29f, 7f), new Vector2(30f, 0f), new Vector2(30f, 1f), new Vector2(30f, 2f), new Vector2(30f, 3f), new Vector2(30f, 4f), new Vector2(30f, 5f), new Vector2(30f, 6f),
		new Vector2(30f, 7f), new Vector2(30f, 8f), new Vector2(31f, 1f), new Vector2(31f, 2f), new Vector2(31f, 3f), new Vector2(31f, 4f), new Vector2(31f, 5f), new Vector2(31f, 6f), new Vector2(31f, 7f),
		new Vector2(31f, 8f), new Vector2(31f, 9f), new Vector2(31f, 10f), new Vector2(32f, 0f), new Vector2(32f, 2f), new Vector2(32f, 5f), new Vector2(32f, 6f), new Vector2(32f, 7f), new Vector2(32f, 8f), new Vector2(32f, 9f),
		new Vector2(32f, 10f), new Vector2(33f, 2f), new Vector2(33f, 3f), new Vector2(33f, 5f), new Vector2(33f, 6f), new Vector2(33f, 7f), new Vector2(33f, 8f), new Vector2(33f, 9f), new Vector2(33f, 11f), new Vector2(34f, 0f),
		new Vector2(34f, 1f), new Vector2(34f, 2f), new Vector2(34f, 3f), new Vector2(34f, 4f), new Vector2(34f, 5f), new Vector2(34f, 6f), new Vector2(34f, 7f), new Vector2(34f, 8f), new Vector2(34f, 9f), new Vector2(34f, 10f), 
		new Vector2(35f, 1f), new Vector2(35f, 2f), new Vector2(35f, 4f), new Vector2(35f, 5f), new Vector2(35f, 7f), new Vector2(35f, 8f), new Vector2(35f, 10f), new Vector2(35f, 11f), new Vector2(36f, 0f), new Vector2(36f, 1f),
		new Vector2(36f, 2f), new Vector2(36f, 3f), new Vector2(36f, 4f), new Vector2(36f, 5f), new Vector2(36f, 6f), new Vector2(36f, 7f), new Vector2(36f, 8f), new Vector2(36f, 9f), new Vector2(36f, 10f), new Vector2(37f, 1f),
		new Vector2(37f, 2f), new Vector2(37f, 3f), new Vector2(37f, 4f), new Vector2(37f, 5f), new Vector2(37f, 6f), new Vector2(37f, 7f), new Vector2(37f, 8f), new Vector2(37f, 9f), new Vector2(37f, 10f), new Vector2(37f, 11f),
		new Vector2(38f, 0f), new Vector2(38f, 1f), new Vector2(38f, 2f), new Vector2(38f, 3f), new Vector2(38f, 4f), new Vector2(38f, 5f), new Vector2(38f, 6f), new Vector2(38f, 7f), new Vector2(38f, 8f),
		new Vector2(38f, 9f), new Vector2(38f, 10f), new Vector2(39f, 1f), new Vector2(39f, 2f), new Vector2(39f, 3f), new Vector2(39f, 4f), new Vector2(39f, 5f), new Vector2(39f, 6f), new Vector2(39f, 7f), new Vector2(39f, 8f), new Vector2(39f, 9f),
		new Vector2(40f, 0f), new Vector2(40f, 1f), new Vector2(40f, 2f), new Vector2(40f, 3f), new Vector2(40f, 4f), new Vector2(40f, 5f), new Vector2(40f, 6f), new Vector2(40f, 7f), new Vector2(40f, 8f), new Vector2(41f, 1f),
		new Vector2(41f, 2f), new Vector2(41f, 3f), new Vector2(41f, 4f), new Vector2(41f, 5f), new Vector2(41f, 6f), new Vector2(41f, 7f), new Vector2(41f, 8f), new Vector2(42f, 0f), new Vector2(42f, 1f), new Vector2(42f, 2f),
		new Vector2(42f, 3f), new Vector2(42f, 4f), new Vector2(42f, 5f), new Vector2(42f, 6f), new Vector2(43f, 1f), new Vector2(43f, 2f), new Vector2(43f, 3f), new Vector2(43f, 4f), new Vector2(44f, 0f), new Vector2(44f, 1f),
		new Vector2(44f, 2f), new Vector2(44f, 3f), new Vector2(45f, 1f), new Vector2(45f, 2f), new Vector2(45f, 3f), new Vector2(45f, 4f), new Vector2(46f, 0f), new Vector2(46f, 1f), new Vector2(46f, 2f), new Vector2(46f, 3f),
		new Vector2(46f, 4f), new Vector2(46f, 5f), new Vector2(47f, 1f), new Vector2(47f, 2f), new Vector2(47f, 3f), new Vector2(47f, 4f), new Vector2(47f, 5f), new Vector2(47f, 6f), new Vector2(47f, 7f), new Vector2(48f, 0f),
		new Vector2(48f, 1f), new Vector2(48f, 2f), new Vector2(48f, 3f), new Vector2(48f, 4f), new Vector2(48f, 5f), new Vector2(48f, 6f), new Vector2(48f, 7f), new Vector2(48f, 8f), new Vector2(49f, 1f), new Vector2(49f, 2f),
		new Vector2(49f, 3f), new Vector2(49f, 4f), new Vector2(49f, 5f), new Vector2(49f, 6f), new Vector2(49f, 7f), new Vector2(49f, 8f), new Vector2(49f, 9f), new Vector2(49f, 10f), new Vector2(50f, 0f), new Vector2(50f, 2f),
		new Vector2(50f, 5f), new Vector2(50f, 6f), new Vector2(50f, 7f), new Vector2(50f, 8f), new Vector2(50f, 9f), new Vector2(50f, 10f), new Vector2(51f, 2f), new Vector2(51f, 3f), new Vector2(51f, 5f), new Vector2(51f, 6f), 
		new Vector2(51f, 7f), new Vector2(51f, 8f), new Vector2(51f, 9f), new Vector2(51f, 11f), new Vector2(52f, 0f), new Vector2(52f, 1f), new Vector2(52f, 2f), new Vector2(52f, 3f), new Vector2(52f, 4f), new Vector2(52f, 5f), 
		new Vector2(52f, 6f), new Vector2(52f, 7f), new Vector2(52f, 8f), new Vector2(52f, 9f), new Vector2(52f, 10f), new Vector2(53f, 1f), new Vector2(53f, 2f), new Vector2(53f, 4f), new Vector2(53f, 5f), new Vector2(53f, 7f), 
		new Vector2(53f, 8f), new Vector2(53f, 10f), new Vector2(53f, 11f), new Vector2(54f, 0f), new Vector2(54f, 1f), new Vector2(54f, 2f), new Vector2(54f, 3f), new Vector2(54f, 4f), new Vector2(54f, 5f), new Vector2(54f, 6f), 
		new Vector2(54f, 7f), new Vector2(54f, 8f), new Vector2(54f, 9f), new Vector2(54f, 10f), new Vector2(55f, 1f), new Vector2(55f, 2f), new Vector2(55f, 3f), new Vector2(55f, 4f), new Vector2(55f, 5f), new Vector2(55f, 6f), 
		new Vector2(55f, 7f), new Vector2(55f, 8f), new Vector2(55f, 9f), new Vector2(55f, 10f), new Vector2(55f, 11f), new Vector2(56f, 0f), new Vector2(56f, 1f), new Vector2(56f, 2f), new Vector2(56f, 3f), new Vector2(56f, 4f), 
		new Vector2(56f, 5f), new Vector2(56f, 6f), new Vector2(56f, 7f), new Vector2(56f, 8f), new Vector2(56f, 9f), new Vector2(56f, 10f), new Vector2(57f, 1f), new Vector2(57f, 2f), new Vector2(57f, 3f), new Vector2(57f, 4f), 
		new Vector2(57f, 5f), new Vector2(57f, 6f), new Vector2(57f, 7f), new Vector2(57f, 8f), new Vector2(57f, 9f), new Vector2(58f, 0f), new Vector2(58f, 1f), new Vector2(58f, 2f), new Vector2(58f, 3f), new Vector2(58f, 4f), 
		new Vector2(58f, 5f), new Vector2(58f, 6f), new Vector2(58f, 7f), new Vector2(58f, 8f), new Vector2(59f, 1f), new Vector2(59f, 2f), new Vector2(59f, 3f), new Vector2(59f, 4f), new Vector2(59f, 5f), new Vector2(59f, 6f), 
		new Vector2(59f, 7f), new Vector2(59f, 8f), new Vector2(60f, 0f), new Vector2(60f, 1f), new Vector2(60f, 2f), new Vector2(60f, 3f), new Vector2(60f, 4f), new Vector2(60f, 5f), new Vector2(60f, 6f), new Vector2(60f, 7f), 
		new Vector2(61f, 1f), new Vector2(61f, 2f), new Vector2(61f, 3f), new Vector2(61f, 4f), new Vector2(61f, 5f), new Vector2(61f, 6f), new Vector2(61f, 7f), new Vector2(62f, 0f), new Vector2(62f, 1f), new Vector2(62f, 2f), 
		new Vector2(62f, 3f), new Vector2(62f, 4f), new Vector2(62f, 5f), new Vector2(62f, 6f)};
		// Holds integer type codes as a flat array with no coordinates of its own. The values
		// written here are small non-negative integers such as 0, 1, 3 and 4. The sequence opens
		// with the repeating run 0, 4, 3, 1, 0, 4, 3, 1 before the pattern changes. This method
		// gives no meaning to the codes; it only stores them in mBallType. The assignment comes
		// after mBallPositions, but the two assignments are independent, so their order does not
		// matter inside this method. When editing either table by hand, keep its entry count and
		// order in step with whatever reads it, since nothing here checks the two arrays against
		// each other.
		mShapeTypes [36].mBallType = new int[] {0, 4, 3, 1, 0, 4, 3, 1, 0, 0, 4, 4, 3, 3, 1, 1, 3, 3, 1, 0, 3, 4, 3, 3, 1, 
			1, 0, 0, 4, 4, 3, 3, 1, 1, 0, 0, 4, 4, 3, 1, 0, 3, 4, 4, 1, 0, 3, 4, 1, 4, 3, 0, 3, 0, 1, 3, 3, 3, 1, 3, 3, 0, 1, 
				4, 3, 3, 1, 4, 3, 3, 0, 1, 4, 3, 0, 1, 3, 3, 0, 1, 4, 3, 0, 1, 4, 3, 0, 1, 4, 3, 3, 4, 1, 4, 3, 4, 3, 0, 1, 4, 
				3, 0, 1, 4, 3, 0, 1, 4, 3, 0, 3, 0, 1, 4, 3, 0, 0, 3, 0, 3, 3, 3, 3, 1, 0, 0, 0, 3, 3, 3, 4, 1, 1, 1, 3, 0, 0, 
				1, 1, 1, 1, 0, 0, 0, 3, 3, 3, 4, 1, 1, 1, 3, 0, 0, 1, 1, 1, 4, 4, 3, 1, 1, 4, 4, 4, 1, 1, 4, 4, 4, 3, 3, 3, 4, 
				4, 1, 1, 0, 0, 0, 3, 3, 4, 1, 0, 0, 3, 3, 4, 3, 0, 1, 4, 3, 4, 1, 1, 3, 3, 0, 1, 1, 0, 0, 4, 0, 1, 3, 3, 3, 1, 
				4, 4, 3, 1, 3, 4, 3, 1, 1, 4, 3, 3, 0, 3, 4, 3, 3, 0, 3, 0, 0, 3, 4, 1, 0, 0, 3, 3, 0, 1, 1, 1, 0, 0, 0, 3, 3, 
				3, 1, 1, 1, 4, 4, 0, 0, 3, 3, 1, 1, 4, 4, 3, 1, 1, 3, 4, 4, 3, 3, 3, 3, 0, 1, 1, 4, 4, 4, 3, 3, 0, 0, 0, 0, 1, 
				1, 1, 4, 4, 3, 3, 3, 0, 0, 4, 4, 3, 3, 3, 3, 0, 0, 3, 3, 4, 4, 4, 3, 3, 0, 0, 1, 1, 4, 4, 3, 3, 0, 0, 1, 1, 1, 
				0, 0, 0, 3, 3, 4, 1, 0, 0, 3, 3, 4, 3, 0, 1, 4, 3, 4, 1, 1, 3, 3, 0, 1, 1, 0, 0, 4, 0, 1, 3, 3, 3, 1, 4, 4, 3, 
				1, 3, 4, 3, 1, 1, 4, 3, 3, 0, 3, 4, 3, 3, 0, 3, 0, 0, 3, 4, 1, 0, 0, 3, 3, 0, 1, 1, 1, 0, 0, 0, 3, 3, 3, 1, 1, 
				1, 4, 4, 0, 0, 3, 3, 1, 1, 4, 4, 3, 1, 1, 3, 4, 4, 3, 3, 3, 3, 0, 1, 1, 4, 4, 4, 3, 3, 0, 0, 0, 0, 1, 1, 1, 4, 
				4, 3, 3, 3, 0, 0, 4, 4, 3, 3, 3, 3, 0, 0, 3, 3, 4, 4, 4, 3, 3, 0, 0, 1, 1, 4, 4, 3, 3, 0, 0, 1, 1, 0, 0, 1, 1, 
				4, 4, 3, 3, 0, 1, 1, 4, 4, 3, 3, 0, 1, 1, 4, 4, 3, 3};
	}
}
