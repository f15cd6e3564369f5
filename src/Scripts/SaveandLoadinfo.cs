/*
 * Saves progress as Save.json under Application.persistentDataPath. It loads the file once per run
 * in Start and writes it whenever the app is paused or quits.
 */
using UnityEngine;
using static Data;
using System.IO;

/// <summary>
/// JsonUtility matches these public field names, so a renamed field stays at its default when an
/// older file is read.
/// </summary>
[System.Serializable]
public class Saves
{
    public int current_skin;
    public int money;
    public int[] skin_price;
    public int current_level;
    public bool first_play;
}
public class SaveandLoadinfo : MonoBehaviour
{
    public Saves sv = new Saves();
    public string path;
    private void Start() // Загружаем данные
    {
        path = Path.Combine(Application.persistentDataPath, "Save.json");
        // With no file, sv keeps its defaults; the first save creates the file.
        if (File.Exists(path) && Data.SaveAccess)
        {
            sv = JsonUtility.FromJson<Saves>(File.ReadAllText(path));
            LoadandSaveMethods.loadinfo(sv);
            Data.SaveAccess = false;
        }
    }
    void OnApplicationPause(bool pause) // Сохраняем при сворачивании приложения
    {
        // Only the transition into pause saves; resuming does not write.
        if (pause)
        {
            LoadandSaveMethods.saveinfo(sv);
            File.WriteAllText(path, JsonUtility.ToJson(sv));
        }
    }
    public void OnApplicationQuit() // Сохраняем перед закрытием приложения
    {
        LoadandSaveMethods.saveinfo(sv);
        File.WriteAllText(path, JsonUtility.ToJson(sv));
    }
    private void Update()
    {
    }
}
