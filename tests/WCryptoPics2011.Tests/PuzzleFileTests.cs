/*
 * Round-trips a puzzle through a .cry file in a fresh application folder. A header-only load fills
 * the text fields, difficulty, time and size but leaves every cell zero. A full load also restores
 * the cells and the file name. A non-puzzle or absent file makes Load return false and leaves the
 * title empty.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WCryptoPics2011.Tests
{
    public class PuzzleFileTests
    {
        [Fact]
        public void SavedPuzzleLoadsBackAndHeaderLoadLeavesGridEmpty()
        {
            TestSupport.NewAppDir();
            PuzzleData puzzle = new PuzzleData(3, 2);
            puzzle.Title = "Tee";
            puzzle.Author = "Me";
            puzzle.Desc = "Two\r\nlines";
            puzzle.Difficulty = 7;
            puzzle.Time = 65000;
            puzzle.Block = new int[,] { { 1, 0 }, { 1, 1 }, { 1, 0 } };
            string path = TestSupport.DataPath("Puzzles", "tee.cry");
            puzzle.Save(path);

            // With false as the second argument, Load is expected to turn the CR-LF in the
            // description into a single space.
            PuzzleData header = new PuzzleData();
            Assert.True(header.Load(path, false));
            Assert.Equal(new object[] { "Tee", "Me", "Two lines", 7, 65000L, 3, 2 },
                new object[] { header.Title, header.Author, header.Desc, header.Difficulty, header.Time, header.XSize, header.YSize });
            Assert.Equal(new int[3, 2], header.Block);

            PuzzleData full = new PuzzleData();
            Assert.True(full.Load(path, true));
            Assert.Equal(puzzle.Block, full.Block);
            Assert.Equal(path, full.FileName);
        }

        [Fact]
        public void AFileThatIsNotAPuzzleDoesNotLoad()
        {
            TestSupport.NewAppDir();
            string path = TestSupport.DataPath("Puzzles", "notes.cry");
            File.WriteAllText(path, "shopping list\r\n");
            PuzzleData puzzle = new PuzzleData();
            Assert.False(puzzle.Load(path, false));
            Assert.False(puzzle.Load(TestSupport.DataPath("Puzzles", "missing.cry"), true));
            Assert.Equal("", puzzle.Title);
        }
    }
}
