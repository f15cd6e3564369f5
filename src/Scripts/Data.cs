/*
 * Keeps the game's shared state in static fields so every scene reads and changes the same values:
 * coin balance, selected skin, skin prices, movement speeds, level progress, control mode and
 * one-time flags. Shop, map and save scripts call these accessors rather than holding copies, and
 * LoadandSaveMethods moves the saved subset to and from a Saves object. The speeds come in pairs:
 * the V1 fields hold base values, SetSpeed copies them into the live ones and SetSpeedNull sets
 * the live ones to zero.
 */
using UnityEngine;
public class Data : MonoBehaviour
{
    /// <summary>
    /// Coin balance; Money, get_money, set_money, add_money and take_money all use this one field,
    /// and no lower bound is enforced.
    /// </summary>
    static private int money;
    public static Vector3 targetSphere;
    public static Vector3 targetCamera;
    public static Vector3 startSphere;
    public static Vector3 startCamera;
    /// <summary>
    /// One-based skin number, where 1 is the first ball, so callers subtract 1 before indexing
    /// texture or toggle arrays.
    /// </summary>
    static private int current_skin = 1;
    static private float animtime = 1.4f;
    static private bool animAccess = false;
    /// <summary>
    /// DontDestroy clears this after it creates the persistent audio and save objects, so they are
    /// created once per run.
    /// </summary>
    static private bool musicAccess = true;
    /// <summary>
    /// SaveandLoadinfo clears this after its first load, so later visits to its scene do not read
    /// the file over in-memory progress.
    /// </summary>
    static private bool saveAccess = true;
    /// <summary>
    /// Price per skin, indexed from 0; a price of 0 marks the skin as owned, which
    /// LoadPricesandcurrentskin uses to hide its buy button.
    /// </summary>
    static private int[] skin_price = { 0,4,7,11,15,19,25,30 };
    static private float speedV1 = 8;
    static private float highSpeed = 14;
    static private float rotationSpeedV1 = 450;
    static private float moveSpeedV1 = 10;
    static private float speed;
    static private float rotationSpeed;
    static private float moveSpeed;
    static private int levelCounter = 0;
    public static int currentLevel = 0;
    public static bool firstPlay = true;
    static private bool isSwipe = true;
    public static string[] BallsPath = { "Assets/Play/Textures/DefaultBall.jpg" ,
                                         "Assets/Play/Textures/Ball3.jpg" };
    static private int currentBall = 1;
    public static string[] ControlTypeSpritesPath = { "Assets/Play/Sprites/Buttons/Swipe.png", 
                                                       "Assets/Play/Sprites/Buttons/Keys.png" };
    static private int currentControlTypeSprite = 0;
    /// <summary>
    /// Returns the live array, not a copy, so changes made by the caller also change the prices
    /// here.
    /// </summary>
    public static int[] get_skin_price_mas()
    {
        return skin_price;
    }
    /// <summary>
    /// Copies element by element into the existing array; price needs at least skin_price.Length
    /// entries, or an IndexOutOfRangeException stops the copy partway through.
    /// </summary>
    public static void set_skin_price_mas(int[] price )
    {
        for (int i = 0; i < skin_price.Length; i++)
        {
            skin_price[i] = price[i];
        }
    }
    public static void zero_price_of_skin(int index)
    {
        skin_price[index] = 0;
    }
    public static int[] Skin_price
    {
        get { return skin_price; }
        set { skin_price = value; }
    }
    public static void set_current_skin_index(int index)
    {
        current_skin = index;
    }
    public static int get_current_skin_index()
    {
        return current_skin;
    }
    /// <summary>
    /// Example: with money 5 and Skin_price[2] equal to 7 this returns false; an owned skin with
    /// price 0 passes for any balance of 0 or more.
    /// </summary>
    public static bool enough_money(int i)
    {
        if(money >= Skin_price[i])
        {
            return true;
        }
        return false;
    }
    public static void take_money(int price)
    {
        money -= price;
    }
    public static void add_money(int amount)
    {
        money += amount;
    }
    public static int get_money()
    {
        return money;
    }
    public static void set_money(int amount)
    {
        money = amount;
    }
    public static float Speed
    {
        get { return speed;}
        set { speed = value;    } 
    }

    public static float SpeedV1
    {
        get { return speedV1; }
    }

    public static float RotationSpeed
    {
        get { return rotationSpeed; }
        set { rotationSpeed = value; }
    }

    public static float RotationSpeedV1
    {
        get { return rotationSpeedV1; }
        set { rotationSpeedV1 = value; }
    }

    public static float MoveSpeed
    {
        get { return moveSpeed; }
        set { moveSpeed = value; }
    }

    public static int LevelCounter
    {
        get { return levelCounter; }
        set { levelCounter = value; }
    }

    public static float MoveSpeedV1
    {
        get { return moveSpeedV1; }
        set { moveSpeedV1 = value; }
    }

    public static bool IsSwipe
    {
        get { return isSwipe; }
        set { isSwipe = value; }
    }

    public static int CurrentControlTypeSprite
    {
        get { return currentControlTypeSprite; }
        set { currentControlTypeSprite = value; }
    }
    
    public static int Money
    {
        get { return money; }
        set { money = value; }
    }

    public static bool MusicAccess
    {
        get { return musicAccess; }
        set { musicAccess = value; }
    }

    public static float Animtime
    {
        get { return animtime; }
        set { animtime = value; }
    }

    public static bool AnimAccess
    {
        get { return animAccess; }
        set { animAccess = value; }
    }

    public static bool SaveAccess
    {
        get { return saveAccess; }
        set { saveAccess = value; }

    }

    public static float HighSpeed
    {
        get { return highSpeed; }
        set { highSpeed = value; }

    }

    /// <summary>
    /// Restores the live speeds from the base values; BackToGame calls this on resume.
    /// </summary>
    public static void SetSpeed()
    {
        Speed = SpeedV1;
        RotationSpeed = RotationSpeedV1;
        MoveSpeed = MoveSpeedV1;
    }
    public static void SetSpeedNull()
    {
        Speed = 0;
        RotationSpeed = 0;
        MoveSpeed = 0;
    }
}
