/*
 * Runs a console menu that reads one command per line, prints fixed colored text for it, resets
 * the colors and prompts again. The "h" command also starts diskpart in a separate command prompt.
 * The console's color settings are the only state the commands share, and each pass resets them.
 */
using System;

namespace ConsoleApp6
{
    class Program
    {
        /// <summary>
        /// Process.Start returns without waiting and the returned Process is discarded, so the menu
        /// goes on while diskpart runs in its own window.
        /// </summary>
        static void ruan1()
        {
            System.Diagnostics.Process.Start("CMD.exe","/c diskpart");
        }

        static void ruan()
        {
            // The header prints in the default colors on every pass, because the color is reset
            // before each new prompt.
            Console.WriteLine("------------------[ Hi Im tavi :) ]------------------");
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("");
            Console.WriteLine("Default Code 'help' ");
            Console.WriteLine("");
            Console.Write("Waiting for you to type ... : ");
            // A null from ReadLine at end of input ends the prompt, as "exit" does.
            switch (Console.ReadLine())
            {
                // The lines printed here only go to this console; nothing passes them to the
                // diskpart process.
                case "h":
                    Console.ForegroundColor = ConsoleColor.Blue;
                    ruan1();
                    Console.WriteLine("list disk");
                    Console.WriteLine(" GPT [*] ");
                    Console.WriteLine(" NOT GPT [ ] ");
                    break;

                case "d":
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    // The figure is fixed text; nothing here computes a size.
                    Console.WriteLine("shring : 25000 ");
                    break;

                case "p":
                    Console.ForegroundColor = ConsoleColor.Green;
                    // All three partition sizes and mount points are fixed strings.
                    Console.WriteLine(" 1 => Size : 15000 ; (.) Primary ; (.) Beginning of this space ; Use as : Ext4jouraling file system ; Mount point : / ");
                    Console.WriteLine(" 2 => Size : 4000 ; (.) Logical ; (.) Beginning of this space ; Mount point : swap araea ");
                    Console.WriteLine(" 3 => Size : 7216 ; (.) Logical ; (.) Beginning of this space ; Use as : Ext4jouraling file system ; Mount point : /home ");
                    break;

                case null:
                case "exit":
                    Environment.Exit(0);
                    break;

                // The help text lists h, d, p and exit; "tavi" is accepted but not listed.
                case "help":
                    Console.ForegroundColor = ConsoleColor.Cyan;
                    Console.WriteLine(" 1 => Hard drive type : h ");
                    Console.WriteLine(" 2 => Partitioning : d ");
                    Console.WriteLine(" 3 => Partitioning type : p  ");
                    Console.WriteLine(" 4 => exit");
                    break;

                // ResetColor makes the greeting print in the default colors, unlike every other
                // case.
                case "tavi":
                    Console.ResetColor();
                    Console.WriteLine(" Hi sam :) ");
                    break;
                // This case changes the background as well, so any unlisted input, including an
                // empty line, prints on white.
                default:
                    Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.BackgroundColor = ConsoleColor.White;
                    Console.WriteLine(" Not Code try :) ");
                    break;
            }
            // Each case changes the colors, so without this reset the next header and prompt would
            // keep the previous command's colors, including the white background.
            Console.ResetColor();
            // Calling itself after every command keeps the prompt looping. Only "exit" or the end of
            // input ends it, through Environment.Exit, so it never returns from here.
            ruan();

        }

        static void Main(string[] args)
        {
            ruan();
            // Reached only if ruan returns, which it never does.
            Console.ReadKey();
        }
    }
}
