/*
 * xUnit tests of how DataHHR loads and saves its lambs through HHR_Data.xml. The constructor gives
 * each test its own new temporary folder as the current directory, and Dispose restores the old
 * one. A test therefore starts with no file and sees no other test's data.
 */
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

            // Re-initializing reloads from the file just saved, so the rows checked below came
            // back through the XML; the lambing row was given no lapTime and reads back as DBNull.
            DataHHR.initDataSet();
            DataRow[] lambs = DataHHR.GetAllLambs();
            Assert.Equal(2, lambs.Length);
            Assert.Equal("K1", lambs[0]["kart"]);
            Assert.Equal(42, lambs[0]["lapTime"]);
            Assert.Equal("K2", lambs[1]["kart"]);
            Assert.Equal(DBNull.Value, lambs[1]["lapTime"]);
        }

        [Fact]
        public void MissingFileGivesAnEmptyStoreAndAFailedReadOrWriteSavesNothing()
        {
            DataHHR.initDataSet();
            Assert.Empty(DataHHR.GetAllLambs());

            // A truncated file that cannot be loaded; Save must then report false and leave the
            // file untouched, which the next assert checks character for character.
            File.WriteAllText("HHR_Data.xml", "<DataSetHHR><DataTableNLAMB><kart>K1</kart>");
            DataHHR.initDataSet();
            Assert.False(DataHHR.Save());
            Assert.Equal("<DataSetHHR><DataTableNLAMB><kart>K1</kart>", File.ReadAllText("HHR_Data.xml"));

            File.Delete("HHR_Data.xml");
            // A folder in the file's place, so the file can be neither read nor written; Save
            // again reports false.
            Directory.CreateDirectory("HHR_Data.xml");
            DataHHR.initDataSet();
            Assert.False(DataHHR.Save());
        }
    }
}
