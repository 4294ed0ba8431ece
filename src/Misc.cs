/*
 * Parses a page-selection string into an ordered array of page numbers. It keeps only digits,
 * hyphens and commas and tidies the separators. It then splits the text on commas and expands each
 * chunk as a single page or an inclusive range, which can run up or down. If any chunk fails to
 * parse, the whole result is null.
 */
using System;
using System.Collections.Generic;

namespace PdfSplitterandMerger
{
    class Misc
    {
        /// <summary>
        /// Turns "1,3-5,9-7" into 1, 3, 4, 5, 9, 8, 7; returns null if a page is not a number.
        /// </summary>
        public static int[] getPageNumbers(string str)
        {
            string allowed = "1234567890-,";
            string kept = "";

            // Every other character is dropped, so "p. 2, 4" becomes "2,4" before any parsing.
            for (int i = 0; i < str.Length; i++)
            {
                if (allowed.IndexOf(str.Substring(i, 1)) >= 0)
                {
                    kept += str.Substring(i, 1);
                }
            }
            str = kept;

            //cleanup string
            str = str.Replace(" ", "");

            // Trimming the ends and then collapsing doubled separators turns " ,1,,3--5," into
            // "1,3-5", so no chunk is empty unless the whole string is.
            char[] trimmer = { '-', ' ', ',' };
            str = str.Trim(trimmer);

            while (str.IndexOf(",,") >= 0)
                str = str.Replace(",,", ",");
            while (str.IndexOf("--") >= 0)
                str = str.Replace("--", "-");

            //count number of chunks
            int noOfChunks = 0;
            int from = 0;

            // Counts the commas, so noOfChunks ends one below the number of chunks; this is why
            // the array below is sized noOfChunks + 1.
            for (int i = 0; i < str.Length; i++)
            {
                if (str.IndexOf(",", from) >= 0)
                {
                    noOfChunks++;
                    from = str.IndexOf(",", from) + 1;
                }
            }

            //parse
            string[] chunk = new string[noOfChunks + 1];
            noOfChunks = 0;
            from = 0;

            for (int i = 0; i <= str.Length; i++)
            {
                // With no comma, the whole string is the only chunk. An empty string also lands
                // here and later fails TryParse, so empty input returns null.
                if (chunk.Length == 1)
                {
                    chunk[0] = str;
                    break;
                }
                if (str.IndexOf(",", from) >= 0)
                {
                    chunk[noOfChunks] = str.Substring(from, str.IndexOf(",", from) - from);
                    noOfChunks++;
                    from = str.IndexOf(",", from) + 1;
                    // Once the last comma is consumed, everything after it becomes the final
                    // chunk.
                    if (noOfChunks == (chunk.Length - 1))
                        chunk[noOfChunks] = str.Substring(from);
                }
            }

            //produce page numbers
            List<int> pages = new List<int>();
            int noOfpages = 0;
            for (int i = 0; i < chunk.Length; i++)
            {
                chunk[i] = chunk[i].Trim(trimmer);
                int j = chunk[i].IndexOf("-");
                if (j >= 0)
                {

                    int pg1, pg2;
                    try
                    {
                        // Only the first hyphen splits the chunk, so in "3-5-7" the right side
                        // "5-7" makes int.Parse throw and the method returns null.
                        pg1 = int.Parse(chunk[i].Substring(0, j));
                        pg2 = int.Parse(chunk[i].Substring(j + 1));
                    }
                    catch
                    {
                        return null;
                    }

                    //add number of page between
                    if (pg2 < pg1)
                    {
                        for (int m = pg1; m >= pg2; m--)
                        {
                            pages.Add(m);
                            noOfpages++;
                        }
                    }
                    else
                    {
                        for (int m = pg1; m <= pg2; m++)
                        {
                            pages.Add(m);
                            noOfpages++;
                        }
                    }

                }
                else
                {
                    int pg;
                    if (!int.TryParse(chunk[i], out pg))
                        return null;
                    pages.Add(pg);
                    noOfpages++;
                }
            }

            //produce final array out of the list
            int[] result = new int[noOfpages];
            // The result keeps chunk order, for example "1,3-5" gives 1, 3, 4, 5.
            for (int i = 0; i < noOfpages; i++)
            {
                result[i] = pages[i];
            }
            return result;
        }
    }
}
