using System;
using System.Data;
using System.IO;
using Melrovik;
using Xunit;

namespace HHReader.Tests
{
    // DataHHR keeps its lambs in HHR_Data.xml in the current folder.
    public class DataHHRTests : IDisposable
    {
        readonly string oldDir = Environment.CurrentDirectory;

        public DataHHRTests()
        {
            string dir = Path.Combine(Path.GetTempPath(), "hhr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
        }

        [Fact]
        public void AddedLambsAreSavedAndReadBack()
        {
            DataHHR.initDataSet();
            Assert.True(DataHHR.AddLambs("K1", 42));
            Assert.True(DataHHR.AddLambing("K2"));
            Assert.Equal(2, DataHHR.GetAllLambs().Length);
            DataHHR.Save();

            DataHHR.initDataSet();
            DataRow[] lambs = DataHHR.GetAllLambs();
            Assert.Equal(2, lambs.Length);
            Assert.Equal("K1", lambs[0]["kart"]);
            Assert.Equal(42, lambs[0]["lapTime"]);
            Assert.Equal("K2", lambs[1]["kart"]);
            Assert.Equal(DBNull.Value, lambs[1]["lapTime"]);
        }

        [Fact]
        public void MissingOrUnreadableFileGivesAnEmptyStore()
        {
            DataHHR.initDataSet();
            Assert.Empty(DataHHR.GetAllLambs());

            File.WriteAllText("HHR_Data.xml", "not xml <");
            DataHHR.initDataSet();
            Assert.Empty(DataHHR.GetAllLambs());
        }
    }
}
