/*
 * One matched fragment from an import: its running number, the name of the rule that matched, and
 * the value taken.
 */
namespace DataClass.Utils
{
    public class RegModal
    {
        public int xuhao { get; set; }
        public string Name { get; set; }
        public string RegValue { get; set; }
    }
}
