/*
 * Shows a menu of nine color pairs and reads one line from the console. If the line exactly
 * matches a pair, the same prompt is written forever, switching between the pair's two foreground
 * colors so that consecutive lines alternate. Any other input gets an error message and a
 * three-second pause, and then the program ends. Everything happens in Main, with one flag per
 * pair that only guards that pair's loop.
 */
using System;

namespace ColorMixer
{
    class Program
    {
        static void Main(string[] args)
        {
            // Each flag starts false and is set true only inside its own branch; no code sets it
            // back, so once a loop starts it runs until the process is stopped.
            bool CyanMgen = false;
            bool RedBlue = false;
            bool YelGrn = false;
            bool BlueYel = false;
            bool GrnRed = false;
            bool MgenRed = false;
            bool RedYel = false;
            bool BlueMgen = false;
            bool MgenYel = false;

            Console.Title = "ColorMixer";
            // The listed strings are the exact texts the branches below compare against, so
            // changing one here means changing its branch too.
            Console.WriteLine("Pick Two Colors To Mix. Below Are Your Options, Copy & Paste Them.");
            Console.WriteLine("");
            Console.WriteLine("Cyan+Magenta");
            Console.WriteLine("Red+Blue");
            Console.WriteLine("Yellow+Green");
            Console.WriteLine("Blue+Yellow");
            Console.WriteLine("Green+Red");
            Console.WriteLine("Magenta+Red");
            Console.WriteLine("Red+Yellow");
            Console.WriteLine("Blue+Magenta");
            Console.WriteLine("Magenta+Yellow");
            Console.WriteLine("");

            // ReadLine returns null at end of input; null equals none of the choices, so that case
            // falls to the final else branch.
            var Choice = Console.ReadLine();
            // The == comparison is exact and case-sensitive: "cyan+magenta", or "Cyan + Magenta"
            // with spaces, does not match and falls to the error branch.
            if (Choice == "Cyan+Magenta")
            {
                CyanMgen = true;
                while(CyanMgen)
                {
                    // ForegroundColor affects text written after it is set, so each WriteLine uses
                    // the color set just above it; the output then alternates line by line, e.g.
                    // Cyan, Magenta, Cyan, Magenta.
                    Console.ForegroundColor = ConsoleColor.Cyan;
                    Console.WriteLine("How Does It Look?");
                    
                    Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.WriteLine("How Does It Look?");
                }
            }
            else if (Choice == "Red+Blue")
            {
                RedBlue = true;
                while(RedBlue)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("How Does It Look?");

                    Console.ForegroundColor = ConsoleColor.Blue;
                    Console.WriteLine("How Does It Look?");
                }
            }
            else if (Choice == "Yellow+Green")
            {
                YelGrn = true;
                while(YelGrn)
                {
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("How Does It Look?");

                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("How Does It Look?");
                }
            }
            else if (Choice == "Blue+Yellow")
            {
                BlueYel = true;
                while(BlueYel)
                {
                    Console.ForegroundColor = ConsoleColor.Blue;
                    Console.WriteLine("How Does It Look?");

                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("How Does It Look?");
                }
            }
            else if (Choice == "Green+Red")
            {
                GrnRed = true;
                while(GrnRed)
                {
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("How Does It Look?");

                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("How Does It Look?");
                }
            }
            else if (Choice == "Magenta+Red")
            {
                MgenRed = true;
                // This loop's header has a space before the parenthesis, unlike the others, but it
                // behaves the same: MgenRed stays true, so the two writes repeat indefinitely.
                while (MgenRed)
                {
                    Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.WriteLine("How Does It Look?");

                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("How Does It Look?");
                }
            }
            else if (Choice == "Red+Yellow")
            {
                RedYel = true;
                while(RedYel)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("How Does It Look?");

                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("How Does It Look?");
                }
            }
            else if (Choice == "Blue+Magenta")
            {
                BlueMgen = true;
                while(BlueMgen)
                {
                    Console.ForegroundColor = ConsoleColor.Blue;
                    Console.WriteLine("How Does It Look?");

                    Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.WriteLine("How Does It Look?");
                }
            }
            else if (Choice == "Magenta+Yellow")
            {
                MgenYel = true;
                while(MgenYel)
                {
                    // In every branch the first color written is the first one named in the menu
                    // text, here Magenta for "Magenta+Yellow", followed by the second.
                    Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.WriteLine("How Does It Look?");

                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("How Does It Look?");
                }
            }
            else
            {
                // After this message and the 3000 ms pause, Main returns and the program exits
                // without asking again.
                Console.WriteLine("Please choose a valid code.");
                System.Threading.Thread.Sleep(3000);
            }

}
    }
}
