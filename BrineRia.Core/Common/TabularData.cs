/*
 * Carries one table row as an integer id plus its cell strings.
 */
namespace BrineRia.Core
{
    public struct TabularData
    {
        public int id;

        public string[] cell;
    }
}
