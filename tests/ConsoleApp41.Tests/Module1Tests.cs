using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace ConsoleApp41.Tests
{
    public class Module1Tests
    {
        [Theory]
        [InlineData(4)]
        [InlineData(5)]
        [InlineData(0)]
        [InlineData(40)]
        public void PrintsGridBetweenBordersAndItsDiagonalSums(int n)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "ConsoleApp41.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using var process = Process.Start(start);
            process.StandardInput.WriteLine(n);
            process.StandardInput.Close();
            // With piped input the closing Console.ReadKey throws, but only after all output is
            // written, so the output is checked and the exit code is left alone.
            string[] lines = process.StandardOutput.ReadToEnd().Split('\n');
            process.WaitForExit();

            string border = new string('-', 3 * (n + 1));
            Assert.Equal(border, lines[2]);
            Assert.Equal(border, lines[3 + n]);
            string[] rows = lines[3..(3 + n)];
            Assert.All(rows, row => Assert.Matches($"^( [1-9] ){{{n}}}$", row));
            int[][] grid = rows.Select(row => row.Where(char.IsDigit).Select(c => c - '0').ToArray()).ToArray();
            Assert.Equal("Сумма диагонали \\ = " + Enumerable.Range(0, n).Sum(i => grid[i][i]), lines[4 + n]);
            Assert.Equal("Сумма диагонали / = " + Enumerable.Range(0, n).Sum(i => grid[i][n - 1 - i]), lines[5 + n]);
            // A generator reseeded from the timer for every cell repeats its digits 256 cells
            // later within one timer tick; random digits match there about one time in nine.
            int[] digits = grid.SelectMany(row => row).ToArray();
            int pairs = Math.Max(digits.Length - 256, 0);
            Assert.InRange(Enumerable.Range(0, pairs).Count(k => digits[k] == digits[k + 256]), 0, pairs / 6);
        }
    }
}
