/*
 * Builds one fixed layout in slot 39 of mShapeTypes from literal data: a flag, a row limit, a list
 * of grid coordinates and a list of integer codes. Nothing is computed at run time, because every
 * value is written out in the source. Changing the layout means editing the two arrays by hand and
 * keeping them in step. The coordinate list and the code list each hold 414 entries, so any index
 * that is valid in one is valid in the other. The method reads no other state and writes only that
 * one array slot.
 */
using UnityEngine;

public partial class SpecialTypeShape : MonoBehaviour
{
    /// <summary>
    /// Takes no input and returns nothing, and its only effect is to replace the object at index
    /// 39. mShapeTypes must already exist with at least 40 slots. If the array is null the first
    /// assignment throws a NullReferenceException, and if it is shorter it throws an
    /// IndexOutOfRangeException. Calling the method again rebuilds the same data.
    /// </summary>
    void SetType39()
    {
        // A new ShapeType is assigned before any field is set, so each call starts from a fresh
        // object rather than changing one that other code may already hold. The assignments that
        // follow all go to this new instance.
        mShapeTypes[39] = new ShapeType();
        // The flag is set to false explicitly for this layout rather than left at whatever value a
        // new ShapeType starts with.
        mShapeTypes[39].isCreateFirstPosition = false;
        // The first coordinates in the list below run from 0 through 61, so 62 is one more than
        // the largest of them and equals the number of distinct first-coordinate values. If lines
        // are added to or removed from the list, this number has to change with them.
        mShapeTypes[39].maxRow = 62;
        // Entries are sorted by first coordinate and then by second, and the second coordinate
        // stays between 0 and 11. Full lines of 10 or 11 entries alternate with thin lines of one
        // to four entries. For example, first coordinate 0 holds 1..10 and 1 holds 1..11, while
        // (3,6) stands alone and (8,1) and (8,10) form a pair. Some full lines span 0..10 and
        // others span 1..11. The list totals 414 entries, and first coordinates 0 and 1 alone
        // contribute 10 + 11 = 21 of them.
        mShapeTypes[39].mBallPositions = new Vector2[]
        {
            new Vector2(0,1),	new Vector2(0,2),	new Vector2(0,3),	new Vector2(0,4),	new Vector2(0,5),	new Vector2(0,6),	new Vector2(0,7),	new Vector2(0,8),	new Vector2(0,9),	new Vector2(0,10),	
new Vector2(1,1),	new Vector2(1,2),	new Vector2(1,3),	new Vector2(1,4),	new Vector2(1,5),	new Vector2(1,6),	new Vector2(1,7),	new Vector2(1,8),	new Vector2(1,9),	new Vector2(1,10),	new Vector2(1,11),	
new Vector2(2,1),	new Vector2(2,5),	new Vector2(2,6),	new Vector2(2,10),	
new Vector2(3,6),	
new Vector2(4,1),	new Vector2(4,2),	new Vector2(4,3),	new Vector2(4,4),	new Vector2(4,5),	new Vector2(4,6),	new Vector2(4,7),	new Vector2(4,8),	new Vector2(4,9),	new Vector2(4,10),		
new Vector2(5,1),	new Vector2(5,2),	new Vector2(5,4),	new Vector2(5,5),	new Vector2(5,6),	new Vector2(5,7),	new Vector2(5,8),	new Vector2(5,10),	new Vector2(5,11),			
new Vector2(6,1),	new Vector2(6,2),	new Vector2(6,3),	new Vector2(6,4),	new Vector2(6,5),	new Vector2(6,6),	new Vector2(6,7),	new Vector2(6,8),	new Vector2(6,9),	new Vector2(6,10),		
new Vector2(7,1),	new Vector2(7,2),	new Vector2(7,10),	new Vector2(7,11),				
new Vector2(8,1),	new Vector2(8,10),				
new Vector2(9,1),	new Vector2(9,2),	new Vector2(9,3),	new Vector2(9,4),	new Vector2(9,5),	new Vector2(9,6),	new Vector2(9,7),	new Vector2(9,8),	new Vector2(9,9),	new Vector2(9,10),	new Vector2(9,11),
new Vector2(10,0),	new Vector2(10,1),	new Vector2(10,2),	new Vector2(10,4),	new Vector2(10,5),	new Vector2(10,6),	new Vector2(10,7),	new Vector2(10,9),	new Vector2(10,10),					
new Vector2(11,1),	new Vector2(11,2),	new Vector2(11,3),	new Vector2(11,4),	new Vector2(11,5),	new Vector2(11,6),	new Vector2(11,7),	new Vector2(11,8),	new Vector2(11,9),	new Vector2(11,10),	new Vector2(11,11),	
new Vector2(12,10),				
new Vector2(13,10),	new Vector2(13,11),				
new Vector2(14,10),				
new Vector2(15,1),	new Vector2(15,2),	new Vector2(15,3),	new Vector2(15,4),	new Vector2(15,5),	new Vector2(15,6),	new Vector2(15,7),	new Vector2(15,8),	new Vector2(15,9),	new Vector2(15,10),	new Vector2(15,11),
new Vector2(16,0),	new Vector2(16,1),	new Vector2(16,2),	new Vector2(16,3),	new Vector2(16,4),	new Vector2(16,5),	new Vector2(16,6),	new Vector2(16,7),	new Vector2(16,8),	new Vector2(16,9),	new Vector2(16,10),	
new Vector2(17,1),	new Vector2(17,2),	new Vector2(17,3),	new Vector2(17,4),	new Vector2(17,5),	new Vector2(17,6),	new Vector2(17,7),	new Vector2(17,8),	new Vector2(17,9),	new Vector2(17,10),	new Vector2(17,11),	
new Vector2(18,1),				
new Vector2(19,1),	new Vector2(19,2),				
new Vector2(20,0),	new Vector2(20,1),	new Vector2(20,2),	new Vector2(20,3),	new Vector2(20,4),	new Vector2(20,5),	new Vector2(20,6),	new Vector2(20,7),	new Vector2(20,8),	new Vector2(20,9),	new Vector2(20,10),	
new Vector2(21,1),	new Vector2(21,2),	new Vector2(21,3),	new Vector2(21,4),	new Vector2(21,5),	new Vector2(21,6),	new Vector2(21,7),	new Vector2(21,8),	new Vector2(21,9),	new Vector2(21,10),	new Vector2(21,11),	
new Vector2(22,1),				
new Vector2(23,1),	new Vector2(23,2),				
new Vector2(24,1),				
new Vector2(25,1),	new Vector2(25,2),	new Vector2(25,3),	new Vector2(25,4),	new Vector2(25,5),	new Vector2(25,6),	new Vector2(25,7),	new Vector2(25,8),	new Vector2(25,9),	new Vector2(25,10),	new Vector2(25,11),
new Vector2(26,0),	new Vector2(26,1),	new Vector2(26,2),	new Vector2(26,3),	new Vector2(26,4),	new Vector2(26,5),	new Vector2(26,6),	new Vector2(26,7),	new Vector2(26,8),	new Vector2(26,9),	new Vector2(26,10),	
new Vector2(27,1),	new Vector2(27,2),	new Vector2(27,3),	new Vector2(27,4),	new Vector2(27,5),	new Vector2(27,6),	new Vector2(27,7),	new Vector2(27,8),	new Vector2(27,9),	new Vector2(27,10),	new Vector2(27,11),	
new Vector2(28,10),				
new Vector2(29,10),	new Vector2(29,11),	
new Vector2(30,10),	
new Vector2(31,1),	new Vector2(31,2),	new Vector2(31,3),	new Vector2(31,4),	new Vector2(31,5),	new Vector2(31,6),	new Vector2(31,7),	new Vector2(31,8),	new Vector2(31,9),	new Vector2(31,10),	new Vector2(31,11),	
new Vector2(32,0),	new Vector2(32,1),	new Vector2(32,2),	new Vector2(32,3),	new Vector2(32,4),	new Vector2(32,5),	new Vector2(32,6),	new Vector2(32,7),	new Vector2(32,8),	new Vector2(32,9),	new Vector2(32,10),	
new Vector2(33,1),	new Vector2(33,2),	new Vector2(33,3),	new Vector2(33,4),	new Vector2(33,5),	new Vector2(33,6),	new Vector2(33,7),	new Vector2(33,8),	new Vector2(33,9),	new Vector2(33,10),	new Vector2(33,11),	
new Vector2(34,1),				
new Vector2(35,1),	new Vector2(35,2),			
new Vector2(36,1),	
new Vector2(37,1),	new Vector2(37,2),	new Vector2(37,3),	new Vector2(37,4),	new Vector2(37,5),	new Vector2(37,6),	new Vector2(37,7),	new Vector2(37,8),	new Vector2(37,9),	new Vector2(37,10),	new Vector2(37,11),	
new Vector2(38,0),	new Vector2(38,1),	new Vector2(38,2),	new Vector2(38,3),	new Vector2(38,4),	new Vector2(38,5),	new Vector2(38,6),	new Vector2(38,7),	new Vector2(38,8),	new Vector2(38,9),	new Vector2(38,10),	
new Vector2(39,1),	new Vector2(39,2),	new Vector2(39,3),	new Vector2(39,4),	new Vector2(39,5),	new Vector2(39,6),	new Vector2(39,7),	new Vector2(39,8),	new Vector2(39,9),	new Vector2(39,10),	new Vector2(39,11),	
new Vector2(40,10),				
new Vector2(41,1),	new Vector2(41,2),	new Vector2(41,3),	new Vector2(41,4),	new Vector2(41,5),	new Vector2(41,6),	new Vector2(41,7),	new Vector2(41,8),	new Vector2(41,9),	new Vector2(41,10),	new Vector2(41,11),	
new Vector2(42,0),	new Vector2(42,1),	new Vector2(42,2),	new Vector2(42,3),	new Vector2(42,4),	new Vector2(42,5),	new Vector2(42,6),	new Vector2(42,7),	new Vector2(42,8),	new Vector2(42,9),	new Vector2(42,10),	
new Vector2(43,1),	new Vector2(43,2),	new Vector2(43,3),	new Vector2(43,4),	new Vector2(43,5),	new Vector2(43,6),	new Vector2(43,7),	new Vector2(43,8),	new Vector2(43,9),	new Vector2(43,10),	new Vector2(43,11),	
new Vector2(44,1),				
new Vector2(45,1),		new Vector2(45,2),			
new Vector2(46,1),	
new Vector2(47,1),	new Vector2(47,2),	new Vector2(47,3),	new Vector2(47,4),	new Vector2(47,5),	new Vector2(47,6),	new Vector2(47,7),	new Vector2(47,8),	new Vector2(47,9),	new Vector2(47,10),	new Vector2(47,11),	
new Vector2(48,0),	new Vector2(48,1),	new Vector2(48,2),	new Vector2(48,3),	new Vector2(48,4),	new Vector2(48,5),	new Vector2(48,6),	new Vector2(48,7),	new Vector2(48,8),	new Vector2(48,9),	new Vector2(48,10),	
new Vector2(49,1),	new Vector2(49,2),	new Vector2(49,3),	new Vector2(49,4),	new Vector2(49,5),	new Vector2(49,6),	new Vector2(49,7),	new Vector2(49,8),	new Vector2(49,9),	new Vector2(49,10),	new Vector2(49,11),	
new Vector2(50,10),				
new Vector2(51,10),		new Vector2(51,11),			
new Vector2(52,10),	
new Vector2(53,1),	new Vector2(53,2),	new Vector2(53,3),	new Vector2(53,4),	new Vector2(53,5),	new Vector2(53,6),	new Vector2(53,7),	new Vector2(53,8),	new Vector2(53,9),	new Vector2(53,10),	new Vector2(53,11),	
new Vector2(54,0),	new Vector2(54,1),	new Vector2(54,2),	new Vector2(54,3),	new Vector2(54,4),	new Vector2(54,5),	new Vector2(54,6),	new Vector2(54,7),	new Vector2(54,8),	new Vector2(54,9),	new Vector2(54,10),	
new Vector2(55,1),	new Vector2(55,2),	new Vector2(55,3),	new Vector2(55,4),	new Vector2(55,5),	new Vector2(55,6),	new Vector2(55,7),	new Vector2(55,8),	new Vector2(55,9),	new Vector2(55,10),	new Vector2(55,11),	
new Vector2(56,1),				new Vector2(56,10),			
new Vector2(57,1),	new Vector2(57,2),			new Vector2(57,10),	new Vector2(57,11),			
new Vector2(58,1),				new Vector2(58,10),			
new Vector2(59,1),	new Vector2(59,2),	new Vector2(59,3),	new Vector2(59,4),	new Vector2(59,5),	new Vector2(59,6),	new Vector2(59,7),	new Vector2(59,8),	new Vector2(59,9),	new Vector2(59,10),	new Vector2(59,11),	
new Vector2(60,0),	new Vector2(60,1),	new Vector2(60,2),	new Vector2(60,3),	new Vector2(60,4),	new Vector2(60,5),	new Vector2(60,6),	new Vector2(60,7),	new Vector2(60,8),	new Vector2(60,9),	new Vector2(60,10),	
new Vector2(61,1),	new Vector2(61,2),	new Vector2(61,3),	new Vector2(61,4),	new Vector2(61,5),	new Vector2(61,6),	new Vector2(61,7),	new Vector2(61,8),	new Vector2(61,9),	new Vector2(61,10),	new Vector2(61,11),	
        };
        // Holds 414 integers, the same count as the coordinate list, and uses only the values 2,
        // 4, 5, 6 and 7. The entry at index k lines up with coordinate k: index 0 is 5 and lines
        // up with (0,1), and the last entry, index 413, is 4 and lines up with (61,11). Inserting
        // or deleting a coordinate without the same change here shifts every later code by one
        // place.
        mShapeTypes[39].mBallType = new int[]
        {
            5,5,5,5,2,7,5,5,5,5,
5,2,2,2,2,6,7,7,7,7,
5,5,6,6,5,5,2,7,7,4,
4,2,2,4,4,6,2,6,7,5,
6,5,2,2,6,7,6,4,4,5,
5,6,6,2,7,2,7,7,4,2,
4,6,6,2,2,6,6,2,2,6,
6,2,4,7,7,5,4,4,5,4,
4,4,2,2,6,6,7,7,6,6,
7,7,2,5,2,4,7,5,2,2,
5,2,5,7,7,5,4,7,7,6,
4,4,2,6,6,4,4,2,2,2,
6,7,7,4,4,7,7,2,7,6,
7,6,7,7,6,4,4,2,6,6,
4,4,2,2,2,6,7,7,4,4,
7,7,2,7,6,7,6,2,2,4,
4,5,6,6,7,5,6,6,7,7,
2,6,4,7,6,7,4,4,2,4,
7,6,5,5,7,2,2,7,7,2,
4,4,2,2,7,4,5,4,4,2,
2,2,7,7,5,7,6,4,5,7,
7,5,5,6,6,5,4,6,6,7,
2,2,5,4,4,6,2,2,2,2,
6,6,6,4,4,5,7,7,7,5,
4,2,4,7,7,2,2,6,4,4,
2,2,4,7,7,2,5,2,6,5,
4,2,5,7,4,6,4,5,4,4,
2,2,2,7,7,5,7,6,4,5,
7,7,5,5,6,6,5,4,6,6,
7,2,2,5,4,4,6,2,2,2,
2,6,6,6,4,4,5,7,7,7,
5,4,2,4,7,7,2,2,6,4,
4,2,2,4,7,7,2,5,2,6,
5,4,2,5,7,4,6,6,6,2,
7,7,4,4,2,2,6,6,6,4,
2,6,6,5,7,5,2,2,5,2,
5,4,6,6,7,7,4,4,4,2,
2,7,7,4,4,4,4,4,4,4,
4,4,4,4,4,4,4,4,4,4,4,4,4,
5,7,7,5,6,6,5,2,2,5,
4,4,4,4,4,4,4,4,4,4,4,
        };
    }
}
