/*
 * Builds and holds the two challenge lists that the challenge dialog turns into buttons by index.
 * Init calls Load to rebuild the picture list, then clears and refills the random list, so both
 * end with sixteen entries after each call. The dialog reads indices 0 to 15 from both lists, so
 * it must only be built after Init has run. The two counters are compared with each button index
 * there, and entry i stays enabled only while the counter is at least i.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;

namespace WCryptoPics2011
{
    public class ChallengeData
    {
        /// <summary>
        /// Progress counter for the random list; at 0 only the first button is enabled, at 3
        /// buttons 0 to 3 are.
        /// </summary>
        public int rChallengesComplete;
        /// <summary>
        /// Same rule as above, applied to the picture list.
        /// </summary>
        public int pChallengesComplete;

        /// <summary>
        /// Clearing before adding makes repeated calls rebuild the list rather than append sixteen
        /// more entries each time.
        /// </summary>
        public void Init()
        {
            // Load picture challenge data
            Load();
            // Init  Random challenge data
            rChallenge.Clear();
            // The long argument is passed in seconds and scaled by the constructor, so 120 here
            // becomes a stored limit of 120000.
            rChallenge.Add(new RandomChallenge("STAR TIER", new RandomGameSettings(3, 3, 80, RandomShapes.White_Noise, GameRules.Arcade_Hard), 120, "For your first test, I've given you a generous two minutes. As always, if you make three mistakes, it's Game Over. But you won't, right?"));
            rChallenge.Add(new RandomChallenge("EEZYWUN", new RandomGameSettings(6, 6, 75, RandomShapes.Rectangles, GameRules.Arcade_Hard), 150, "Let's keep it easy, but try a slightly bigger grid."));
            rChallenge.Add(new RandomChallenge("MARXETGO", new RandomGameSettings(4, 3, 70, RandomShapes.Ellipses, GameRules.Arcade_Hard), 20, "An easy grid, but not much time to think."));
            rChallenge.Add(new RandomChallenge("LON GUN", new RandomGameSettings(40, 2, 50, RandomShapes.Ellipses, GameRules.Arcade_Hard), 300, "Long, narrow grids are generally doable."));
            rChallenge.Add(new RandomChallenge("SQEZZ", new RandomGameSettings(25, 25, 10, RandomShapes.Rectangles, GameRules.Arcade_Hard), 600, "The Lesser-Spotted Rectangle, especially when sparsely distributed, always has difficulty hiding."));
            rChallenge.Add(new RandomChallenge("FUZZI", new RandomGameSettings(10, 10, 70, RandomShapes.White_Noise, GameRules.Arcade_Hard), 300, "OK, your basic induction is over. The real challenge starts here."));
            rChallenge.Add(new RandomChallenge("BLOBSANBLOBS", new RandomGameSettings(40, 30, 60, RandomShapes.Ellipses, GameRules.Arcade_Hard), 1500, "Blobs have a habit of blobbing into each other, which makes your task a good deal blobber."));
            rChallenge.Add(new RandomChallenge("LONGA", new RandomGameSettings(80, 3, 50, RandomShapes.Pot_Pourri, GameRules.Arcade_Hard), 360, "They don't come much longer than this."));
            rChallenge.Add(new RandomChallenge("KWIKKA", new RandomGameSettings(6, 6, 30, RandomShapes.White_Noise, GameRules.Arcade_Hard), 30, "You're going to have to move fast to have a chance at this one."));
            rChallenge.Add(new RandomChallenge("SPOAX", new RandomGameSettings(20, 20, 50, RandomShapes.Lines, GameRules.Arcade_Hard), 720, "Sticks often stick together, so don't come unstuck. You could end up in a very sticky sticktuation."));
            rChallenge.Add(new RandomChallenge("I LANZ", new RandomGameSettings(60, 60, 8, RandomShapes.Ellipses, GameRules.Arcade_Hard), 210, "Use the Force, Luke! (Or the line selector buttons.)"));
            rChallenge.Add(new RandomChallenge("ARFAN AWA", new RandomGameSettings(30, 30, 50, RandomShapes.Pot_Pourri, GameRules.Arcade_Hard), 1800, "Can you keep your concentration?"));
            rChallenge.Add(new RandomChallenge("SPA CITY", new RandomGameSettings(20, 8, 25, RandomShapes.White_Noise, GameRules.Arcade_Hard), 360, "There aren't enough blocks to use the standard tactics - you might need to use some lives guessing."));
            rChallenge.Add(new RandomChallenge("MIXNMATCH", new RandomGameSettings(60, 10, 50, RandomShapes.Mixed_Shapes, GameRules.Arcade_Hard), 480, "Getting difficult yet?"));
            rChallenge.Add(new RandomChallenge("DONPANNIK", new RandomGameSettings(12, 12, 55, RandomShapes.Pot_Pourri, GameRules.Arcade_Hard), 150, "A nice relaxing two-and-a-half minuter to prepare you for the final straight..."));
            rChallenge.Add(new RandomChallenge("ULTY MUTT", new RandomGameSettings(50, 50, 65, RandomShapes.White_Noise, GameRules.Arcade_Hard), 4800, "Fame and glory await you - there's just the small matter of this very difficult puzzle to solve first!"));
        }

        /// <summary>
        /// Rebuilds only the picture list; the random list is untouched, so calling Load on its own
        /// leaves rChallenge as it was.
        /// </summary>
        public bool Load()
        {
            // The returned flag reports only whether this directory exists, not whether any file
            // inside it loaded.
            string dirFile = Globals.appDataDir + "\\" + Globals.challengeDir;
            // If the challenge directory doesn't exist, each picture challenge file fails to load
            // below, so the list still holds sixteen entries, and false is returned.
            bool found = Directory.Exists(dirFile);
            // Next try to Init Picture Challenge data
            pChallenge.Clear();
            int numPCh=16;
            numPCh = 6;
            // The loop runs six times, filling slots 0 to 5 from LoadChallenge(0) to
            // LoadChallenge(5).
            for (int i = 0; i < numPCh; i++)
            {
                PuzzleData puzzle = new PuzzleData();
                // A failed load still adds an entry, so slot positions never shift; the dialog
                // shows a null puzzle as an INVALID, disabled button.
                if (puzzle.LoadChallenge(i) == false)
                {
                    puzzle = null;
                }
                pChallenge.Add(new PictureChallenge(puzzle));
            }
            // These ten entries fill slots 6 to 15 from a title alone and do not depend on the
            // challenge directory.
            pChallenge.Add(new PictureChallenge(new PuzzleData("SHOOTING PAST")));
            pChallenge.Add(new PictureChallenge(new PuzzleData("DUCK!")));
            pChallenge.Add(new PictureChallenge(new PuzzleData("PIECE OF MUSIC")));
            pChallenge.Add(new PictureChallenge(new PuzzleData("EQUILIBRIUM")));
            pChallenge.Add(new PictureChallenge(new PuzzleData("WOOLLY")));
            pChallenge.Add(new PictureChallenge(new PuzzleData("ADDER")));
            pChallenge.Add(new PictureChallenge(new PuzzleData("TAKE A BOW")));
            pChallenge.Add(new PictureChallenge(new PuzzleData("RAISED TEAK")));
            pChallenge.Add(new PictureChallenge(new PuzzleData("CRACKING TOAST")));
            pChallenge.Add(new PictureChallenge(new PuzzleData("RINGS")));

            return found;
        }

        public List<RandomChallenge> rChallenge = new List<RandomChallenge>();
        public List<PictureChallenge> pChallenge = new List<PictureChallenge>();
    }

    public class RandomChallenge
    {
        /// <summary>
        /// The time limit is multiplied by 1000 and kept as a long; the largest value listed, 4800,
        /// becomes 4800000.
        /// </summary>
        public RandomChallenge(string name_in, RandomGameSettings randomSettings_in, long timeLimit_in, string desc_in)
        {
            this.name = name_in;
            this.desc = desc_in;
            this.timeLimit = timeLimit_in * 1000;
            this.randomSettings = randomSettings_in;
        }
        public string name;
        public string desc;
        public long timeLimit;
        /// <summary>
        /// The constructor always replaces this default with the settings it is given.
        /// </summary>
        public RandomGameSettings randomSettings = new RandomGameSettings();
    }

    public class PictureChallenge
    {
        public PictureChallenge(PuzzleData puzzleData_in)
        {
            puzzleData = puzzleData_in;
        }
        /// <summary>
        /// The constructor overwrites this default, possibly with null, so callers must check
        /// puzzleData before use.
        /// </summary>
        public PuzzleData puzzleData = new PuzzleData();
    }
}
