/*
 * Reads one line of text and an option from the console, then either encodes the text by replacing
 * each Russian letter with a short run of punctuation symbols or decodes such runs back into
 * letters, and prints the result. Both directions are chains of string.Replace calls on the same
 * input variable, and each call scans the whole current string, so the order of the chain decides
 * which symbol runs are matched first where codes overlap. An option other than 1 or 2 prints the
 * text unchanged.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        /// <summary>
        /// args is not read; all input comes from the console.
        /// </summary>
        static void Main(string[] args)
        {
            Console.WriteLine("Введи текст");
            // Console.ReadLine returns null at end of input, so input.Replace would then throw a
            // NullReferenceException.
            string input = Console.ReadLine();
            Console.WriteLine("Для того чтобы закодировать текст, введи 1. Чтобы раскодировать - 2");
            // Convert.ToInt32 throws FormatException for text that is not a whole number, and
            // returns 0 for null, which skips both branches.
            int option = Convert.ToInt32(Console.ReadLine());
            if(option==1)
            {
                // Spaces are doubled so the decode branch can halve them again: "а б" becomes ":^
                // %*", and three spaces become six, which decode back to three.
                input = input.Replace(" ", "  ");
                // Every code is made of symbols only, never letters or spaces, so no later Replace
                // can match the output of an earlier one and the order of these steps does not
                // change the result; "да" becomes "?]:^".
                input = input.Replace("а", ":^");
                input = input.Replace("б", "%*");
                input = input.Replace("в", "*)");
                input = input.Replace("г", "_/");
                input = input.Replace("д", "?]");
                input = input.Replace("е", ",-");
                input = input.Replace("ё", ",-");
                input = input.Replace("ж", "|<");
                input = input.Replace("з", ">-");
                input = input.Replace("и", "|/"); 
                input = input.Replace("к", "|(");
                input = input.Replace("л", "j|");
                input = input.Replace("м", "/=");
                input = input.Replace("н", "|-");
                input = input.Replace("о", "()");
                input = input.Replace("п", "/_");
                input = input.Replace("р", "|)");
                input = input.Replace("с", "(");
                input = input.Replace("т", "*-");
                input = input.Replace("у", "@$#");
                input = input.Replace("ф", "(|");
                input = input.Replace("х", "+=");
                input = input.Replace("ц", "-%");
                input = input.Replace("ч", "#@");
                input = input.Replace("ш", "@!");
                input = input.Replace("щ", "!@");
                input = input.Replace("ы", "=+");
                input = input.Replace("ь", "|=");
                input = input.Replace("ъ", "=|");
                input = input.Replace("э", "-)");
                input = input.Replace("ю", "*|");
                input = input.Replace("я", ")*");
                input = input.Replace("й", "|$$");
                // Capitals get the same codes as lower case letters, so case is lost: "Да" encodes
                // to "?]:^" and decodes to "да".
                input = input.Replace("А", ":^");
                input = input.Replace("Б", "%*");
                input = input.Replace("В", "*)");
                input = input.Replace("Г", "_/");
                input = input.Replace("Д", "?]");
                input = input.Replace("Е", ",-");
                input = input.Replace("Ё", ",-");
                input = input.Replace("Ж", "|<");
                input = input.Replace("З", ">-");
                input = input.Replace("И", "|/");
                input = input.Replace("К", "|(");
                input = input.Replace("Л", "j|");
                input = input.Replace("М", "/=");
                input = input.Replace("Н", "|-");
                input = input.Replace("О", "()");
                input = input.Replace("П", "/_");
                input = input.Replace("Р", "|)");
                input = input.Replace("С", "(");
                input = input.Replace("Т", "*-");
                input = input.Replace("У", "@$#");
                input = input.Replace("Ф", "(|");
                input = input.Replace("Х", "+=");
                input = input.Replace("Ц", "-%");
                input = input.Replace("Ч", "#@");
                input = input.Replace("Ш", "@!");
                input = input.Replace("Щ", "!@");
                input = input.Replace("Ы", "=+");
                input = input.Replace("Ь", "|=");
                input = input.Replace("Ъ", "=|");
                input = input.Replace("Э", "-)");
                input = input.Replace("Ю", "*|");
                input = input.Replace("Я", ")*");
                input = input.Replace("Й", "|$$");
            }
            if(option==2)
            {
                // Each step turns a symbol run into a letter that no later pattern can match, so
                // whichever overlapping run is replaced first wins. Tracing "?]:^": the ":^" step
                // gives "?]а", and the "?]" step then gives "да".
                input = input.Replace("  ", " ");
                // "j" starts only "л", so "j|" goes first, before "|/" or "|(" can take its "|".
                input = input.Replace("j|", "л");
                input = input.Replace(":^", "а");
                input = input.Replace("%*", "б");
                input = input.Replace("*)", "в");
                input = input.Replace("_/", "г");
                input = input.Replace("?]", "д");
                // Both "е" and "ё" encode to ",-", so decoding gives "е" for either.
                input = input.Replace(",-", "е");
                input = input.Replace(",-", "ё");
                input = input.Replace("|<", "ж");
                input = input.Replace(">-", "з");
                input = input.Replace("|/", "и");
                input = input.Replace("|(", "к");
                input = input.Replace("/=", "м");
                input = input.Replace("|-", "н");
                input = input.Replace("/_", "п");
                input = input.Replace("*-", "т");
                input = input.Replace("@$#", "у");
                input = input.Replace("+=", "х");
                input = input.Replace("-%", "ц");
                input = input.Replace("#@", "ч");
                input = input.Replace("@!", "ш");
                input = input.Replace("!@", "щ");
                input = input.Replace("=+", "ы");
                input = input.Replace("|=", "ь");
                input = input.Replace("=|", "ъ");
                // After "=|", so that "ъ" followed by "я" ("=|)*") is not read as "р".
                input = input.Replace("|)", "р");
                input = input.Replace("-)", "э");
                // "|$$" is replaced after "|" pairs such as "|-" and "|=" have been handled, and
                // before "*|", so that "я" followed by "й" (")*|$$") is not read as "ю";
                // its "$$" also follows its leading "|", which the earlier pairs do not match.
                input = input.Replace("|$$", "й");
                input = input.Replace("*|", "ю");
                input = input.Replace(")*", "я");
                // After ")*", so that "с" followed by "я" ("()*") is not read as "о".
                input = input.Replace("()", "о");
                // "(" alone is the code for "с", so it is replaced only after the "()" step has
                // taken the "(" that starts "о".
                input = input.Replace("(", "с");
                input = input.Replace("(|", "ф");
            }
            Console.WriteLine("");
            Console.WriteLine("Результат: " + input);
            Console.WriteLine("");
            Console.WriteLine("ОК");
            // Reads and discards one more line, so the program ends only after another line is
            // entered.
            Console.ReadLine();
        }
    }
}
