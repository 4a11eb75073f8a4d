namespace WCryptoPics2011
{
    /// <summary>
    /// One saved state of the grid for undo and redo.
    /// </summary>
    public class UndoRecord
    {
        public int[,] Block;

        public int XSize
        {
            get { return Block.GetLength(0); }
        }

        public int YSize
        {
            get { return Block.GetLength(1); }
        }

        public UndoRecord(int[,] block)
        {
            Block = block;
        }
    }
}
