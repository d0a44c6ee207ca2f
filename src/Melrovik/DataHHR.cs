using System;
using System.Data;
using System.IO;

namespace Melrovik
{
    public static class DataHHR
    {
        #region DataSet
        public static DataSetHHR _dataSet = null;
        #endregion

        /// <summary>
        /// Relative path, so the file is read from and written to the current working directory.
        /// </summary>
        private static string _dataPath = "HHR_Data.xml";

        public static DataRow[] GetAllLambs()
        {
            // Select() with no filter returns every row of the table. Throws if initDataSet has not
            // run or could not read the file, since _dataSet is then null.
            return _dataSet.DataTableNLAMB.Select();
        }

        public static bool AddLambs(string kart, int lapTime)
        {
            _dataSet.DataTableNLAMB.Rows.Add(kart, lapTime);
            return true;
        }

        public static bool AddLambing(string kart)
        {
            _dataSet.DataTableNLAMB.Rows.Add(kart);
            return true;
        }

        /// <summary>
        /// A missing file leaves an empty data set. A failed read is logged and leaves no data set,
        /// so start-up never throws here and Save can't overwrite the file that couldn't be read.
        /// </summary>
        public static void initDataSet()
        {
            _dataSet = new DataSetHHR();

            try
            {
                if (System.IO.File.Exists(_dataPath))
                {
                    _dataSet.ReadXml(_dataPath);
                }
            }
            catch (Exception)
            {
                Console.WriteLine("PP=> Failed to load data!");
                _dataSet = null;
            }
        }

        /// <summary>
        /// Returns false when the data set could not be written.
        /// </summary>
        public static bool Save()
        {
            try
            {
                _dataSet.WriteXml(_dataPath);
            }
            catch (Exception)
            {
                Console.WriteLine("PP=> Failed to save data!");
                return false;
            }
            return true;
        }
    }
}
