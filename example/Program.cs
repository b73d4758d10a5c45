// The example host: it does Unity's part for the calendar scripts and no more. It builds the
// scene in code, calls Start, calls the handler that each typed line names, as a Unity button
// would, and prints what the screen shows.
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene: a GameObject carrying the calendar component with every inspector field wired,
/// and the TrackingSystem object carrying StartTracking.
/// </summary>
public class Scene
{
    public static readonly string[] Handlers = { "NextMonth", "BackMonth", "Settings", "EnableEveningPanel",
        "DayOFWeekChangeNEXT", "DayOFWeekChangeBack", "VernalEquinoxNext", "VernalEquinoxBack", "EnableLeap",
        "GenerateNewCalendar", "QuitApplication" };
    private static readonly string[] LabelFields = { "LeapText", "DayText", "EquinoxText", "MainEquinoxText", "EvenMorningText" };

    public readonly MonoBehaviour Calendar;
    private readonly GameObject TrackingSystem = new GameObject();

    /// <param name="componentName">EnochCalendar_Backup, or anything else for CalendarManager.</param>
    public Scene(string componentName)
    {
        var calendarObject = new GameObject();
        if (componentName == "EnochCalendar_Backup")
            Calendar = calendarObject.AddComponent<EnochCalendar_Backup>();
        else
            Calendar = calendarObject.AddComponent<CalendarManager>();
        foreach (string row in new[] { "DayNameLabels", "GregorianDate", "Enoch_CalendarDays" })
        {
            var cells = new GameObject[35];
            for (int i = 0; i < cells.Length; i++)
                cells[i] = NewLabel();
            Set(row, cells);
        }
        foreach (string label in LabelFields)
            Set(label, NewLabel());
        // The toggles start at -1, hidden: their first press shows the panel.
        Set("SettingPanel", new GameObject { active = false });
        Set("EvenMorningPanel", new GameObject { active = false });
        Set("CreationWeekPanel", new GameObject());
        TrackingSystem.AddComponent<StartTracking>();
        Set("TrackingSystem", TrackingSystem);
    }

    private static GameObject NewLabel()
    {
        var label = new GameObject();
        label.AddComponent<Text>();
        return label;
    }

    private object Get(string field)
    {
        return Calendar.GetType().GetField(field).GetValue(Calendar);
    }

    private void Set(string field, object value)
    {
        Calendar.GetType().GetField(field).SetValue(Calendar, value);
    }

    private void Call(string method)
    {
        Calendar.GetType().GetMethod(method).Invoke(Calendar, null);
    }

    public void Start()
    {
        Call("Start");
        TrackingSystem.GetComponent<StartTracking>().Start();
    }

    /// <summary>
    /// Calls the named handler as a button would; false when the name is no handler.
    /// </summary>
    public bool Press(string handler)
    {
        if (Array.IndexOf(Handlers, handler) < 0)
            return false;
        Call(handler);
        return true;
    }

    public string Label(string field)
    {
        return ((GameObject)Get(field)).GetComponent<Text>().text;
    }

    public bool Shown(string panel)
    {
        return ((GameObject)Get(panel)).active;
    }

    /// <summary>
    /// The text of cell i (0 to 34) of a row: DayNameLabels, GregorianDate or Enoch_CalendarDays.
    /// </summary>
    public string Cell(string row, int i)
    {
        return ((GameObject[])Get(row))[i].GetComponent<Text>().text;
    }

    public string Screen()
    {
        var screen = new StringBuilder();
        foreach (string label in LabelFields)
            screen.AppendLine(label + ": " + Label(label));
        screen.AppendLine("Shown: SettingPanel " + Shown("SettingPanel") + ", EvenMorningPanel " + Shown("EvenMorningPanel")
            + ", CreationWeekPanel " + Shown("CreationWeekPanel"));
        for (int i = 0; i < 35; i++)
            screen.AppendLine(string.Format("{0,2}  {1,-9}  {2,-5}  {3}", i + 1, Cell("DayNameLabels", i),
                Cell("GregorianDate", i), Cell("Enoch_CalendarDays", i)));
        return screen.ToString();
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        var scene = new Scene(args.Length > 0 ? args[0] : "CalendarManager");
        scene.Start();
        Console.Write(scene.Screen());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0)
                continue;
            if (!scene.Press(line))
            {
                Console.WriteLine("Unknown handler: " + line);
                continue;
            }
            Console.WriteLine("> " + line);
            Console.Write(scene.Screen());
        }
    }
}
