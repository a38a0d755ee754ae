// Mono's DataGridView finds a column by its name only in the exact case; .NET's ignores the case,
// and the pages name the same column "id" in their SQL and "ID" where they look it up. The
// program's forms create this DataGridView in place of the framework's (it is compiled into the
// program under the same name), and it finds a column whatever its case.
extern alias swf;
using System.Linq;

namespace System.Windows.Forms
{
    public class DataGridView : swf::System.Windows.Forms.DataGridView
    {
        protected override DataGridViewColumnCollection CreateColumnsInstance()
        {
            return new ColumnCollection(this);
        }

        public new ColumnCollection Columns
        {
            get { return (ColumnCollection)base.Columns; }
        }

        public new DataGridViewCell this[string columnName, int rowIndex]
        {
            get { return base[Columns[columnName].Index, rowIndex]; }
        }

        public new DataGridViewCell this[int columnIndex, int rowIndex]
        {
            get { return base[columnIndex, rowIndex]; }
        }

        public class ColumnCollection : DataGridViewColumnCollection
        {
            public ColumnCollection(swf::System.Windows.Forms.DataGridView grid) : base(grid)
            {
            }

            public new DataGridViewColumn this[string columnName]
            {
                get
                {
                    return base[columnName] ?? this.Cast<DataGridViewColumn>()
                        .FirstOrDefault(c => string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase));
                }
            }

            public new DataGridViewColumn this[int index]
            {
                get { return base[index]; }
            }
        }
    }
}
