/*
 * Runs the program's entry point on a temporary cb.txt holding a header and two rows, in LF and
 * CRLF forms, and checks it reports two entries.
 */
using System;
using System.IO;
using Xunit;

namespace ConsoleApp1
{
    public class ProgramTest
    {
        [Theory]
        [InlineData("Ora;Perc;AdasDb;Nev\n6;0;2;Laci\n6;3;1;Edit\n")]
        [InlineData("Ora;Perc;AdasDb;Nev\r\n6;0;2;Laci\r\n6;3;1;Edit")]
        public void Feladat3KiirjaABejegyzesekSzamat(string tartalom)
        {
            string mappa = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(mappa, "cb.txt"), tartalom);
            StringWriter kimenet = new StringWriter();
            Console.SetOut(kimenet);
            // cb.txt exists only in the temp folder, so the working directory is switched there
            // before the entry point runs.
            Directory.SetCurrentDirectory(mappa);
            typeof(Uzenet).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Equal("3. feladat: Bejegyzések száma: 2", kimenet.ToString().Trim());
        }
    }
}
