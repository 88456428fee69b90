/*
 * Holds a mutable integer row and column pair, both zero by default.
 */
namespace SOLRADOR
{
    public class CellPosition
    {
        public int Row { get; set; }
        public int Column { get; set; }
    }
}
