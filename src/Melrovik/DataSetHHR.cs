/*
 * Declares a typed DataSet with one table, DataTableNLAMB, which has a string kart column and an
 * int lapTime column. The constructor creates that table once and registers it in Tables, so the
 * DataTableNLAMB property hands out the same instance the set reads and writes. The table's
 * overrides make every row it creates a DataTableNLAMBRow.
 */
using System;
using System.Data;

namespace Melrovik
{
    /// <summary>
    /// Typed data set behind DataHHR: one table of lambs, kart and lapTime.
    /// </summary>
    public class DataSetHHR : DataSet
    {
        private DataTableNLAMBDataTable tableDataTableNLAMB;

        public DataSetHHR()
        {
            DataSetName = "DataSetHHR";
            tableDataTableNLAMB = new DataTableNLAMBDataTable();
            Tables.Add(tableDataTableNLAMB);
        }

        public DataTableNLAMBDataTable DataTableNLAMB
        {
            get { return tableDataTableNLAMB; }
        }

        public class DataTableNLAMBDataTable : DataTable
        {
            public DataTableNLAMBDataTable() : base("DataTableNLAMB")
            {
                Columns.Add("kart", typeof(string));
                Columns.Add("lapTime", typeof(int));
            }

            // Rows of this table are DataTableNLAMBRow, so Select() returns DataTableNLAMBRow[].
            protected override Type GetRowType()
            {
                return typeof(DataTableNLAMBRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTableNLAMBRow(builder);
            }
        }

        public class DataTableNLAMBRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows are made only by the table's NewRowFromBuilder
            /// from the builder it passes.
            /// </summary>
            internal DataTableNLAMBRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
