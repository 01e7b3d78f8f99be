/*
 * The program's shared state: the forms to translate, and a debug line writer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string source)
        {
            Console.WriteLine(message);
        }
    }
}
