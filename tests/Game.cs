using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the player in-process through the same command handler that standard input feeds.
public class Game
{
    protected Player player;
    /// <summary>
    /// A new folder per test, since xUnit makes a fresh instance for each; both Starts in one test
    /// share it.
    /// </summary>
    protected string saveFolder = Directory.CreateTempSubdirectory().FullName;

    // The first value of every static of the scripts and the engine, read before any of their code runs.
    static readonly List<(FieldInfo, object)> firstValues = typeof(Data).Assembly.GetTypes()
        .Concat(typeof(Engine).Assembly.GetTypes())
        .Where(type => !type.IsGenericTypeDefinition)
        .SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(field => !field.IsLiteral && !field.IsInitOnly)
        .Select(field => (field, Fresh(field.GetValue(null))))
        .ToList();

    /// <summary>
    /// Arrays are copied, so writes into them (zero_price_of_skin) never reach the kept first
    /// value; lists start empty.
    /// </summary>
    static object Fresh(object value)
    {
        return value is Array array ? array.Clone() : value is IList list ? Activator.CreateInstance(list.GetType()) : value;
    }

    // Starts the game afresh, as a new process would: every static back to its first value.
    protected void Start()
    {
        foreach ((FieldInfo field, object value) in firstValues) field.SetValue(null, Fresh(value));
        // Set before the player exists, so saves land in this test's folder.
        Environment.SetEnvironmentVariable("PROGRAM_SAVE_DIR", saveFolder);
        player = new Player();
    }

    protected void StartInMenu()
    {
        Start();
        // Passes the logo timer, which ends between 0.8 and 0.9 seconds.
        Do("wait 1");
    }

    // Runs the commands; each must be taken, not refused.
    protected void Do(params string[] commands)
    {
        foreach (string command in commands) Assert.Equal("", player.Run(command));
    }

    protected string Show()
    {
        return player.Run("show");
    }

    protected static string TextOf(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    protected static bool OnScreen(string name)
    {
        return GameObject.Find(name) != null;
    }

    protected static Vector3 PositionOf(string name)
    {
        return GameObject.Find(name).transform.position;
    }

    // From a fresh start to the given level's Ready panel (index from 0), past the manual.
    protected void ReadyAt(int level)
    {
        StartInMenu();
        // Set after any save is loaded, before the maps; Ok closes the manual a first play shows.
        Data.currentLevel = level;
        Do("tap Play", "tap Enter", "tap Ok");
    }
}
