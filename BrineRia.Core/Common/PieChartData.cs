/*
 * Holds one titled decimal value, such as a single pie chart slice.
 */
namespace BrineRia.Core
{
    public class PieChartData
    {
        public string Title { get; set; }
        public decimal Value { get; set; }
    }
}
