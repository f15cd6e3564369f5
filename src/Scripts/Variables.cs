/*
 * Static state for the logo, carousel and map screens, kept across scene loads.
 */
using UnityEngine;

public class Variables : MonoBehaviour
{
    public static bool ActivLogo = false;
    public static GameObject[] ObjectsForDrags;
    public static int[] code;
    public static int mass_lenth;
    public static int[] mass_of_maps_prices = { 20, 0, 10 };
    public static GameObject title;
    public static float timer;
    public static bool runTimer;
    public static string openMaps;
    public static string[] numofopenmaps;
    public static Vector3 VecEnd = new Vector3(0, 0, 0);
    public static int number_of_levels = 12; 
    public static int current_level;

    /// <summary>
    /// One-based selected map used by the carousel, purchase, start and label code; it starts on
    /// map 2.
    /// </summary>
    public static int current_icon = 2;
    /// <summary>
    /// Returns the neighbouring value without storing it; callers assign the result and wrap it.
    /// </summary>
    public static int IncCurrentIcon()
    {
        return current_icon + 1;
    }
    public static int DecCurrentIcon()
    {
        return current_icon - 1;
    }

    public static string[] scenenames = { "Play", "Play", "Play" };
    public static string[] mapnames = { "Hardcore", "Story", "Forest" };
}
