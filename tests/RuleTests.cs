/*
 * Checks that RuleWriter labels a column of coefficients as the constant term followed by X1, X2
 * and so on, using the given names. It also checks that RuleReader gathers the first field of each
 * line into a single-row array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace cn.edu.peltevan.CA.IO.Tests
{
    public class RuleTests
    {
        [Fact]
        public void WriteLabelsConstantThenEachX()
        {
            using (TempFolder temp = new TempFolder())
            {
                RuleRaster rule = new RuleRaster { DATA_value = new double[,] { { 0.5 }, { 1.25 }, { -2 } } };
                new RuleWriter(rule, temp.File("rules.txt"), new List<string> { "slope", "road" });

                // Row 0 is the constant term, and row i is labelled Xi with names[i-1]. Each value
                // is followed by a space and a tab.
                Assert.Equal(new[] { "0.5 \t//常数项", "1.25 \t//X1:slope", "-2 \t//X2:road" }, File.ReadAllLines(temp.File("rules.txt")));
            }
        }

        [Fact]
        public void ReadKeepsFirstFieldOfEachLineAsOneRow()
        {
            using (TempFolder temp = new TempFolder())
            {
                // Text after the number is dropped whether a tab or a space comes first, so lines
                // in RuleWriter's labelled form read back as their values.
                RuleRaster rule = new RuleReader(temp.File("rules.txt", "0.5\t//常数项", "1.25 \t//X1:slope", "-2 x")).Read();

                Assert.Equal(new double[,] { { 0.5, 1.25, -2 } }, rule.DATA_value);
            }
        }

        [Fact]
        public void ReadThrowsOnBlankLine()
        {
            using (TempFolder temp = new TempFolder())
            {
                string path = temp.File("rules.txt", "0.5", "", "1.25");

                // A blank line is not skipped; it throws FormatException.
                Assert.Throws<FormatException>(() => new RuleReader(path).Read());
            }
        }

        [Fact]
        public void WriteThrowsWhenNamesAreTooFewForTheRows()
        {
            using (TempFolder temp = new TempFolder())
            {
                RuleRaster rule = new RuleRaster { DATA_value = new double[,] { { 0.5 }, { 1.25 }, { -2 } } };

                // Three rows need two names, so with only one name, labelling X2 throws
                // ArgumentOutOfRangeException.
                Assert.Throws<ArgumentOutOfRangeException>(() => new RuleWriter(rule, temp.File("rules.txt"), new List<string> { "slope" }));
            }
        }
    }
}
