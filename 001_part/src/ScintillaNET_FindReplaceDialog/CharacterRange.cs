/*
 * Holds a pair of character positions, cpMin and cpMax, set together by its constructor.
 */
namespace ScintillaNET_FindReplaceDialog
{
    public struct CharacterRange
    {
        public int cpMin;
        public int cpMax;

        public CharacterRange(int Min, int Max)
        {
            cpMin = Min;
            cpMax = Max;
        }
    }
}
