namespace DataClass
{
    /// <summary>
    /// One SQL statement with its parameter values, bound in order as @0, @1, …
    /// </summary>
    public class SqlStrParameter
    {
        public string strsql { get; set; }

        public string[] pram { get; set; }
    }
}
