/*
 * Reads semicolon-separated records from cb.txt, turns each line after the header into an Uzenet
 * holding hour, minute, a count and a name, and prints how many records were read. Main does the
 * parsing and passes the filled list to Feladat3 for the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace ConsoleApp1
{
    public class Uzenet
    {
        public string nev;
        public int ora;
        public int perc;
        public int adasdb;

        public Uzenet(int ora, int perc, int adasdb, string nev)
        {
            this.ora = ora;
            this.perc = perc;
            this.adasdb = adasdb;
            this.nev = nev;
        }
    }
    class Program
    {
        /// <summary>
        /// Returns the number of parsed records, which excludes the header line.
        /// </summary>
        public static int Feladat3(List<Uzenet> adatok)
        {
            return adatok.Count();
        }
        /// <summary>
        /// Gives the same record count as Feladat3.
        /// </summary>
        public static int Feladat4(List<Uzenet> adatok)
        {
            return adatok.Count();
        }
        static void Main(string[] args)
        {
            List<Uzenet> adatok = new List<Uzenet>();
            // The relative path resolves against the current working directory, and a missing file
            // throws FileNotFoundException.
            FileStream fs = new FileStream("cb.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            string[] sorok = sr.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);
            sr.Close();
            fs.Close();

            // Index 0 is the header line; empty pieces are dropped by the split, so every record is
            // read whether or not the file ends with a newline.
            for (int i = 1; i < sorok.Length; i++)
            {
                string[] sor = sorok[i].Split(';');
                // Fields are hour, minute, count and name, in that order; a line with fewer than
                // four fields throws IndexOutOfRangeException.
                Uzenet uz = new Uzenet(int.Parse(sor[0]),int.Parse(sor[1]),int.Parse(sor[2]),sor[3]);
                adatok.Add(uz);
            }
            Console.WriteLine($"3. feladat: Bejegyzések száma: {Feladat3(adatok)}");
        }
    }
}
