/*
 * Builds one fixed ball layout and stores it in slot 16 of the shared mShapeTypes table on this
 * partial SpecialTypeShape component. SetType16 creates a new ShapeType and sets four things on
 * it: a flag, a row limit, a list of grid coordinates and a list of ball type codes the same
 * length as the coordinates. Nothing here reads the data back. Any code that looks up
 * mShapeTypes[16] therefore depends on this method having run first.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SpecialTypeShape : MonoBehaviour
{
    /// <summary>
    /// Takes no input and returns nothing; its only effect is the assignment to mShapeTypes[16], so
    /// calling it again discards the earlier ShapeType and stores an identical new one.
    /// </summary>
    private void SetType16()
    {
        // mShapeTypes must already exist with at least 17 slots; a null or shorter array makes
        // this index throw before any field of the shape is set.
        mShapeTypes[16] = new ShapeType();
        // Only stored here; what false changes depends on the code that later reads this
        // ShapeType.
        mShapeTypes[16].isCreateFirstPosition = false;
        // The largest x among the positions below is 30, from the single entry (30,5), so a limit
        // of 31 covers x values 0 through 30; adding a coordinate with x of 31 or more would go
        // past it.
        mShapeTypes[16].maxRow = 31;
        // Holds 203 coordinates listed by ascending x and, within each x, by ascending y, with y
        // ranging from 0 to 10. Gaps give the outline its shape, for example x=7 has only y values
        // 4 and 8, and x=20 has only y 5.
        mShapeTypes[16].mBallPositions = new Vector2[]
        { 
            new Vector2(0f,0f),new Vector2(0f,3f),new Vector2(0f,4f),new Vector2(0f,7f),new Vector2(0f,8f),
            new Vector2(1f,1f),new Vector2(1f,3f),new Vector2(1f,4f),new Vector2(1f,5f),new Vector2(1f,7f),
            new Vector2(1f,8f),new Vector2(1f,9f),new Vector2(2f,1f),new Vector2(2f,2f),new Vector2(2f,3f),
            new Vector2(2f,4f),new Vector2(2f,5f),new Vector2(2f,6f),new Vector2(2f,7f),new Vector2(2f,8f),
            new Vector2(2f,9f),new Vector2(3f,2f),new Vector2(3f,3f),new Vector2(3f,4f),new Vector2(3f,5f),
            new Vector2(3f,6f),new Vector2(3f,7f),new Vector2(3f,8f),new Vector2(3f,9f),new Vector2(3f,10f),
            new Vector2(4f,1f),new Vector2(4f,2f),new Vector2(4f,3f),new Vector2(4f,4f),new Vector2(4f,5f),
            new Vector2(4f,6f),new Vector2(4f,7f),new Vector2(4f,8f),new Vector2(4f,9f),new Vector2(5f,1f),
            new Vector2(5f,3f),new Vector2(5f,4f),new Vector2(5f,5f),new Vector2(5f,7f),new Vector2(5f,8f),
            new Vector2(5f,9f),new Vector2(6f,0f),new Vector2(6f,3f),new Vector2(6f,4f),new Vector2(6f,7f),
            new Vector2(6f,8f),new Vector2(7f,4f),new Vector2(7f,8f),new Vector2(8f,1f),new Vector2(8f,2f),
            new Vector2(8f,3f),new Vector2(8f,4f),new Vector2(8f,5f),new Vector2(8f,6f),new Vector2(8f,7f),
            new Vector2(8f,8f),new Vector2(8f,9f),new Vector2(9f,2f),new Vector2(9f,3f),new Vector2(9f,4f),
            new Vector2(9f,5f),new Vector2(9f,6f),new Vector2(9f,7f),new Vector2(9f,8f),new Vector2(9f,9f),
            new Vector2(10f,2f),new Vector2(10f,3f),new Vector2(10f,4f),new Vector2(10f,5f),new Vector2(10f,6f),
            new Vector2(10f,7f),new Vector2(10f,8f),new Vector2(11f,3f),new Vector2(11f,4f),new Vector2(11f,5f),
            new Vector2(11f,6f),new Vector2(11f,7f),new Vector2(11f,8f),new Vector2(12f,3f),new Vector2(12f,4f),
            new Vector2(12f,5f),new Vector2(12f,6f),new Vector2(12f,7f),new Vector2(13f,3f),new Vector2(13f,4f),
            new Vector2(13f,5f),new Vector2(13f,6f),new Vector2(13f,7f),new Vector2(13f,8f),new Vector2(14f,2f),
            new Vector2(14f,3f),new Vector2(14f,4f),new Vector2(14f,5f),new Vector2(14f,6f),new Vector2(14f,7f),
            new Vector2(14f,8f),new Vector2(15f,2f),new Vector2(15f,3f),new Vector2(15f,4f),new Vector2(15f,5f),
            new Vector2(15f,6f),new Vector2(15f,7f),new Vector2(15f,8f),new Vector2(15f,9f),new Vector2(16f,1f),
            new Vector2(16f,2f),new Vector2(16f,3f),new Vector2(16f,4f),new Vector2(16f,5f),new Vector2(16f,6f),
            new Vector2(16f,7f),new Vector2(16f,8f),new Vector2(16f,9f),new Vector2(17f,1f),new Vector2(17f,2f),
            new Vector2(17f,3f),new Vector2(17f,4f),new Vector2(17f,5f),new Vector2(17f,6f),new Vector2(17f,7f),
            new Vector2(17f,8f),new Vector2(17f,9f),new Vector2(17f,10f),new Vector2(18f,1f),new Vector2(18f,2f),
            new Vector2(18f,3f),new Vector2(18f,4f),new Vector2(18f,5f),new Vector2(18f,6f),new Vector2(18f,7f),
            new Vector2(18f,8f),new Vector2(18f,9f),new Vector2(19f,2f),new Vector2(19f,5f),new Vector2(19f,6f),
            new Vector2(19f,9f),new Vector2(20f,5f),new Vector2(21f,5f),new Vector2(21f,6f),new Vector2(22f,4f),
            new Vector2(22f,5f),new Vector2(22f,6f),new Vector2(23f,2f),new Vector2(23f,3f),new Vector2(23f,4f),
            new Vector2(23f,5f),new Vector2(23f,6f),new Vector2(23f,7f),new Vector2(23f,8f),new Vector2(23f,9f),
            new Vector2(24f,1f),new Vector2(24f,2f),new Vector2(24f,3f),new Vector2(24f,4f),new Vector2(24f,5f),
            new Vector2(24f,6f),new Vector2(24f,7f),new Vector2(24f,8f),new Vector2(24f,9f),new Vector2(25f,1f),
            new Vector2(25f,2f),new Vector2(25f,3f),new Vector2(25f,4f),new Vector2(25f,5f),new Vector2(25f,6f),
            new Vector2(25f,7f),new Vector2(25f,8f),new Vector2(25f,9f),new Vector2(25f,10f),new Vector2(26f,1f),
            new Vector2(26f,2f),new Vector2(26f,3f),new Vector2(26f,4f),new Vector2(26f,5f),new Vector2(26f,6f),
            new Vector2(26f,7f),new Vector2(26f,8f),new Vector2(26f,9f),new Vector2(27f,2f),new Vector2(27f,3f),
            new Vector2(27f,4f),new Vector2(27f,5f),new Vector2(27f,6f),new Vector2(27f,7f),new Vector2(27f,8f),
            new Vector2(27f,9f),new Vector2(28f,2f),new Vector2(28f,3f),new Vector2(28f,4f),new Vector2(28f,5f),
            new Vector2(28f,6f),new Vector2(28f,7f),new Vector2(28f,8f),new Vector2(29f,4f),new Vector2(29f,5f),
            new Vector2(29f,6f),new Vector2(29f,7f),new Vector2(30f,5f)
        };
        // Holds 203 codes, the same count as mBallPositions, so the two lists line up one to one
        // by index; adding or removing a coordinate needs the matching change here or every later
        // entry falls out of step. The codes used are 0 to 4, 6 and 7.
        mShapeTypes[16].mBallType = new int[]
        {
            4, 3, 1, 2, 6, 4, 3, 6, 1, 2,
            1, 6, 4, 3, 6, 3, 1, 2, 4, 1,
            6, 4, 6, 3, 6, 2, 1, 4, 1, 6,
            3, 4, 3, 6, 1, 2, 1, 4, 6, 3,
            4, 6, 1, 2, 1, 6, 3, 4, 1, 2,
            6, 1, 2, 0, 0, 7, 0, 7, 2, 7,
            0, 0, 4, 7, 0, 7, 7, 2, 7, 1,
            4, 4, 4, 4, 1, 1, 1, 7, 7, 0,
            0, 7, 7, 7, 1, 7, 2, 7, 7, 7,
            1, 2, 7, 7, 1, 1, 1, 7, 2, 2,
            4, 1, 4, 4, 7, 7, 0, 2, 4, 1,
            2, 7, 4, 7, 0, 7, 2, 4, 4, 7,
            2, 7, 2, 2, 7, 1, 7, 4, 4, 2,
            7, 7, 2, 7, 7, 1, 4, 4, 2, 2,
            1, 4, 4, 4, 1, 7, 2, 1, 1, 1,
            0, 2, 0, 0, 2, 1, 1, 7, 7, 2,
            7, 7, 4, 2, 4, 7, 2, 0, 0, 2,
            0, 4, 7, 0, 0, 0, 7, 0, 7, 2,
            7, 0, 0, 3, 7, 0, 2, 4, 2, 7,
            1, 3, 3, 3, 7, 1, 1, 1, 7, 0,
            0, 7, 7
        };
    }

}
