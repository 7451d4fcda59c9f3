/*
 * Prints the window name label, then each argument key with its looked-up resource string.
 */
using System;
using JustGestures.Languages;

Console.WriteLine(textRes_eng.window_name);
foreach (string key in args)
    Console.WriteLine(key + ": " + textRes_eng.ResourceManager.GetString(key, textRes_eng.Culture));
