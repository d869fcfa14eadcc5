/*
 * Plus is 0 and so the default; Minus is 1.
 */
namespace Common.Models.Queue;

public enum QueueRafterPositionType
{
    Plus = 0 , Minus=1
}
