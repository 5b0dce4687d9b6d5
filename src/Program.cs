/*
 * Holds one shared random number source and the static card counts that Form1 and Card read while
 * dealing.
 */
using System;
using System.Windows.Forms;

namespace wordmemory
{
    static class RandomHelper
    {
        public static Random Generator = new Random();
        public static int random(int min, int max)
        {
            return Generator.Next(min, max);
        }

    }

	public static class Settings
	{
        public static int maxCards = 137;
        public static int cardAmount = 26;

	}
}
