/*
 * Reads n, then fills an n×n grid with random integers from 1 to 9 and prints it cell by cell
 * without storing it. Main-diagonal cells get a white background with black text, and
 * anti-diagonal cells get cyan with red text. Both diagonal sums build up in the same pass and
 * print below a dashed border in matching colours.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace ConsoleApp41
{
    internal static class Module1
    {
        [STAThread]
        public static void Main()
        {
            Console.WriteLine("Задание 6:");
            Console.Write("Введите n = ");
            // Conversions.ToInteger throws on text that isn't numeric; zero or a negative size
            // skips the grid loops, so both sums stay 0.
            int size = Conversions.ToInteger(Console.ReadLine());
            Console.WriteLine("Случайно сгенерированный массив: ");
            int antiDiagonalSum = 0;
            // Each cell prints three characters wide, so n+1 groups of "---" cover the row with
            // one spare group; for n = 4 that is 15 dashes.
            int borderLength = checked(size + 1);
            for (int i = 1; i <= borderLength; i = checked(i + 1))
                Console.Write("---");
            Console.WriteLine();
            int mainDiagonalSum = 0;
            int lastRow = checked(size - 1);
            VBMath.Randomize();
            for (int row = 0; row <= lastRow; row = checked(row + 1))
            {
                int lastColumn = checked(size - 1);
                for (int column = 0; column <= lastColumn; column = checked(column + 1))
                {
                    // Rnd gives a Single in [0, 1), so 9 times it floors to 0..8 and adding 1
                    // gives 1..9; for example, 0.5 gives 4.5, then 4, then 5.
                    int value = checked((int)(1f + Conversion.Int(9f * VBMath.Rnd())));
                    // For odd n the centre cell lies on both diagonals; the else-if shows it in
                    // main-diagonal colours, yet the checks below add it to both sums.
                    if (row == column)
                    {
                        Console.BackgroundColor = ConsoleColor.White;
                        Console.ForegroundColor = ConsoleColor.Black;
                    }
                    else if (checked(row + column == size - 1))
                    {
                        Console.BackgroundColor = ConsoleColor.Cyan;
                        Console.ForegroundColor = ConsoleColor.Red;
                    }
                    Console.Write(" " + Conversions.ToString(value) + " ");
                    // Resetting after every cell means off-diagonal cells print white on black
                    // without a branch of their own.
                    Console.BackgroundColor = ConsoleColor.Black;
                    Console.ForegroundColor = ConsoleColor.White;
                    if (row == column)
                        mainDiagonalSum = checked(mainDiagonalSum + value);
                    if (checked(row + column == size - 1))
                        antiDiagonalSum = checked(antiDiagonalSum + value);
                }

                Console.WriteLine();
            }

            int bottomBorderLength = checked(size + 1);
            for (int i = 1; i <= bottomBorderLength; i = checked(i + 1))
                Console.Write("---");
            Console.WriteLine();
            Console.BackgroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Black;
            Console.WriteLine("Сумма диагонали \\ = " + Conversions.ToString(mainDiagonalSum));
            Console.BackgroundColor = ConsoleColor.Cyan;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Сумма диагонали / = " + Conversions.ToString(antiDiagonalSum));
            Console.ReadKey();
        }
    }
}
