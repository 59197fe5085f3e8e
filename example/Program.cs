/*
 * Prints Lang's title and close prompt, then each argument with the resource text stored under
 * that key.
 */
using System;
using Core.Properties;

namespace Example {

    public static class Program {

        public static void Main(string[] args) {
            Console.WriteLine(Lang.Title);
            Console.WriteLine(Lang.Tip_CloseApp);
            foreach (var key in args) {
                Console.WriteLine(key + " = " + Lang.ResourceManager.GetString(key));
            }
        }
    }
}
