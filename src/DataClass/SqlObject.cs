using System.Collections.Generic;

namespace DataClass
{
    /// <summary>
    /// Statements that MyModule.getsqlcom(List&lt;SqlObject&gt;) runs together in one transaction.
    /// </summary>
    public class SqlObject
    {
        public List<SqlStrParameter> sqlstrparameterlist { get; set; } = new List<SqlStrParameter>();
    }
}
