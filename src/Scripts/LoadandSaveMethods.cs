/// <summary>
/// Moves the saved part of Data into a Saves object before SaveandLoadinfo writes it as JSON
/// (saveinfo), and back into Data after reading (loadinfo); the price array is passed by reference.
/// </summary>
public class LoadandSaveMethods : UnityEngine.MonoBehaviour
{
    public static void saveinfo(Saves sv)
    {
        sv.money = Data.Money;
        sv.current_skin = Data.get_current_skin_index();
        sv.skin_price = Data.get_skin_price_mas();
        sv.current_level = Data.currentLevel;
        sv.first_play = Data.firstPlay;
    }
    public static void loadinfo(Saves sv)
    {
        Data.Money = sv.money;
        Data.set_current_skin_index(sv.current_skin);
        Data.set_skin_price_mas(sv.skin_price);
        Data.currentLevel = sv.current_level;
        Data.firstPlay = sv.first_play;
    }
}
