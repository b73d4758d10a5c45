/*
 * Builds and shows a paged calendar that lines up a 364-day Enoch year, with four season markers,
 * against Gregorian dates and weekday names that start from a chosen March equinox day. Start and
 * GenerateNewCalendar run the same pipeline in order: CalculateDays fills weekday names,
 * GenerateGregorian fills day and month numbers for one year, EnochCalendar builds the Enoch days,
 * ReadCalendar rotates the Gregorian year to begin after the equinox, AddFeastDays overwrites
 * fixed Enoch slots with feast names, and PopulateCalendar writes one 35-day page into the UI
 * labels. Every step appends to shared Array fields, so resetArrays must clear them before a
 * rebuild. Button handlers change the equinox, start weekday and leap flag, and these take effect
 * only on the next GenerateNewCalendar; settings persist through PlayerPrefs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using Array = UnityScript.Lang.Array;

[Serializable]
public class EnochCalendar_Backup : MonoBehaviour
{
    /// <summary>
    /// Day of March of the equinox, kept in 1–31 by the buttons; ReadCalendar starts the displayed
    /// dates on the day after it.
    /// </summary>
    public int VernalEqualNight = 21;
    public int totalDaysInYear = 360;
    public int IntercalaryDays = 4;
    public int EnochTotalDaysInMonth = 30;
    public int Total_Days_PerWeek = 7;
    public int Total_Sabbaths;
    /// <summary>
    /// Weekday number for the first displayed day, kept in 1–7 by the change buttons.
    /// </summary>
    public int DayOfWeekStart = 1;
    /// <summary>
    /// Month lengths from January to December; GenerateGregorian walks this array, so February must
    /// match GregorianLeapYear before a build.
    /// </summary>
    public int[] GregorianCalendarDays;
    public bool GregorianLeapYear;
    public int dynamicFebuary;
    /// <summary>
    /// One weekday name per displayed day, 365 entries from CalculateDays, where index 0 is the
    /// first displayed day.
    /// </summary>
    public Array GregorianCalendarDaysOfWeek = new Array();
    public int months = 12;
    /// <summary>
    /// Enoch day numbers 1–30 mixed with marker and feast strings, indexed like the displayed days:
    /// 364 entries, or 365 with JoshuaLongDay.
    /// </summary>
    public Array EnochCalendarDays = new Array();

    public bool JoshuaLongDay;
    /// <summary>
    /// Day of month for each day of one Gregorian year from January 1; GregorianMonths holds the
    /// matching month at the same index plus one trailing entry.
    /// </summary>
    public Array GregorianCalendar = new Array();
    public Array GregorianMonths = new Array();
    public int GenTotalDays = 1095; // generated dates of three years  
    public GameObject[] DayNameLabels;
    public GameObject[] GregorianDate;
    /// <summary>
    /// The Gregorian year rotated to start after the equinox and repeated to GenerateTotalDays
    /// entries; CurrentCalendarMonths runs in step with it.
    /// </summary>
    public Array CurrentDayCalendar;
    public GameObject[] Enoch_CalendarDays;
    public Array CurrentCalendarMonths = new Array();
    public GameObject SettingPanel;
    /// <summary>
    /// -1 means hidden and 0 means shown; the toggle methods step it and wrap back to -1, and
    /// leapEnable and EvenMorningEnable follow the same scheme.
    /// </summary>
    public int settingEnable = -1;
    public int leapEnable = -1;
    public GameObject LeapText;
    public GameObject DayText;
    public GameObject EquinoxText;
    public GameObject MainEquinoxText;
    public GameObject CreationWeekPanel;
    public GameObject EvenMorningPanel;
    public GameObject EvenMorningText;
    public int EvenMorningEnable = -1;

    public void Start()
    {
        // February must be set before GregorianCalendarDays is built, because the array stores a
        // copy of the int.
        if (GregorianLeapYear)
        {
            dynamicFebuary = 29;
        }
        if (!GregorianLeapYear)
        {
            dynamicFebuary = 28;
        }
        GregorianCalendarDays = new int[] { 31, dynamicFebuary, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
        UpdateSettingsDayText();
        // Saving before loading writes the current field values to PlayerPrefs, so the load that
        // follows reads back those same values.
        SaveSettings();
        LoadSettings();
        // The order matters: ReadCalendar indexes into the arrays that GenerateGregorian fills,
        // and AddFeastDays overwrites entries that EnochCalendar pushed.
        CalculateDays();
        GenerateGregorian();
        EnochCalendar();
        ReadCalendar();

        //FeastDays Not altered by Equiox Changes
        AddFeastDays();
        PopulateCalendar();
        if (GregorianLeapYear)
        {
            LeapText.GetComponent<Text>().text = "True";
        }
        if (!GregorianLeapYear)
        {
            LeapText.GetComponent<Text>().text = "False";

        }

        


        MainEquinoxText.GetComponent<Text>().text =
                 "Vernal Equinox March " + VernalEqualNight;


        Expose();
    }
    //Update settings equinox and day name text
    public void UpdateSettingsDayText()
    {
        EquinoxText.GetComponent<Text>().text = "March " + VernalEqualNight;
        // Maps 1 to Saturday and steps one weekday per value up to 7 as Friday; any other value
        // leaves the text unchanged.
        if (DayOfWeekStart == 1)
        {

            DayText.GetComponent<Text>().text = "Saturday";
        }
        if (DayOfWeekStart == 2)
        {
            DayText.GetComponent<Text>().text = "Sunday";
        }
        if (DayOfWeekStart == 3)
        {
            DayText.GetComponent<Text>().text = "Monday";
        }
        if (DayOfWeekStart == 4)
        {
            DayText.GetComponent<Text>().text = "Tuesday";
        }
        if (DayOfWeekStart == 5)
        {
            DayText.GetComponent<Text>().text = "Wednesday";
        }
        if (DayOfWeekStart == 6)
        {
            DayText.GetComponent<Text>().text = "Thursday";
        }
        if (DayOfWeekStart == 7)
        {
            DayText.GetComponent<Text>().text = "Friday";
        }
    }

    //Save Settings
    public void SaveSettings()
    {
        PlayerPrefs.SetInt("VernalEquinox", VernalEqualNight);
        PlayerPrefs.SetInt("DayOfWeekStart", DayOfWeekStart);

        // The leap flag is stored as the text "true" or "false", which LoadSettings compares
        // against.
        string GregorianLeapYearString = null;
        if (GregorianLeapYear)
        {
            GregorianLeapYearString = "true";
        }
        if (!GregorianLeapYear)
        {
            GregorianLeapYearString = "false";
        }
        PlayerPrefs.SetString("GregorianLeapYear", GregorianLeapYearString);




    }

    //Load Settings
    public void LoadSettings()
    {
        // GetInt returns 0 for a missing key, which lies outside the ranges the buttons keep;
        // Start saves first, so the keys exist by this point.
        VernalEqualNight = PlayerPrefs.GetInt("VernalEquinox");
        DayOfWeekStart = PlayerPrefs.GetInt("DayOfWeekStart");


        // Any other stored text leaves GregorianLeapYear as it was.
        string GregorianLeapYearString = PlayerPrefs.GetString("GregorianLeapYear");
        if (GregorianLeapYearString == "true")
        {
            GregorianLeapYear = true;
        }
        if (GregorianLeapYearString == "false")
        {
            GregorianLeapYear = false;
        }
    }

    public void countdifference()
    {
    }

    //AddFeastDays
    public void AddFeastDays()
    {
        // Indexes count displayed days from 0, so index 13 is Enoch day 14 of the first month. The
        // first two months take indexes 0–59, which puts Pentecost at index 67, day 8 of the third
        // month.
        EnochCalendarDays[0 + 13] = "Passover   John 13:1-2";
        EnochCalendarDays[0 + 14] = "Crucifixion Mark 15:25";
        EnochCalendarDays[0 + 15] = "Day 2 Unleavened";
        EnochCalendarDays[0 + 16] = "Day 3 Unleavened";
        EnochCalendarDays[0 + 17] = "Day 4 Unleavened";
        EnochCalendarDays[0 + 18] = "Resurrection First Fruits";
        EnochCalendarDays[0 + 19] = "Day 6 Unleavened";
        EnochCalendarDays[0 + 20] = "Day 7 Unleavened";
        EnochCalendarDays[0 + 67] = "Pentecost";

        // The marker at index 181 ends the second quarter, so index 182 is day 1 of the seventh
        // month, 191 is day 10 and 196–203 are days 15–22. All of these slots lie before the tail
        // entries that JoshuaLongDay and the leap flag change.
        EnochCalendarDays[182] = "Trumpets";
        EnochCalendarDays[191] = "Day of Atonement";
        EnochCalendarDays[196] = "Day 1 Tabernacles";
        EnochCalendarDays[197] = "Day 2 Tabernacles";
        EnochCalendarDays[198] = "Day 3 Tabernacles";
        EnochCalendarDays[199] = "Day 4 Tabernacles";
        EnochCalendarDays[200] = "Day 5 Tabernacles";
        EnochCalendarDays[201] = "Day 6 Tabernacles";
        EnochCalendarDays[202] = "Day 7 Tabernacles";
        EnochCalendarDays[203] = "The Last Great Day";
    }

    public void Settings()
    {
        // From -1, one call gives 0 and shows the panel; the next call gives 1, which is reset to
        // -1 and hides it.
        settingEnable++;
        if (settingEnable == 1)
        {
            settingEnable = -1;
            SettingPanel.active = false;
        }
        if (settingEnable == 0)
        {
            SettingPanel.active = true;
        }

    }

    public void QuitApplication()
    {
        Application.Quit();
    }

    public void EnableEveningPanel()
    {
        // Uses the same -1/0 toggle as Settings, here swapping the evening panel with the creation
        // week panel.
        EvenMorningEnable++;
        if (EvenMorningEnable == 0)
        {
            //Enable Text
            EvenMorningPanel.active = true;
            CreationWeekPanel.active = false;
            EvenMorningText.GetComponent<Text>().text = "is Enabled: True";

        }
        if (EvenMorningEnable == 1)
        {
            //Disable Text
            EvenMorningPanel.active = false;
            CreationWeekPanel.active = true;
            EvenMorningText.GetComponent<Text>().text = "is Enabled: False";
            EvenMorningEnable = -1;

        }
    }


    /// <summary>
    /// Page boundaries into the displayed-day arrays. Pages 0–9 cover 35 days each, five rows of
    /// seven; page 10 covers indexes 350–364 (15 days); pages 11 and 12 span 365 to 365 and hold no
    /// days. PopulateCalendar reads entries MonthChangeInt and MonthChangeInt + 1.
    /// </summary>
    private int[] Month_ChangeArray = new int[] { 0, 35, 70, 105, 140, 175,
                                        210, 245, 280, 315, 350, 365,365,365};


    public void NextMonth()
    {
        MonthChangeInt++;
        // Clamped at 12 because the page end is read from index MonthChangeInt + 1, and 13 is the
        // last index.
        if (MonthChangeInt > 12)
        {
            MonthChangeInt = 12;
        }
        PopulateCalendar();
    }

    public void BackMonth()
    {
        MonthChangeInt--;
        if (MonthChangeInt < 0)
        {
            MonthChangeInt = 0;
        }
        PopulateCalendar();
    }




    public void resetArrays()
    {
        // Zeroed because EnochCalendar adds to this count instead of assigning it.
        Total_Sabbaths = 0;
        GregorianCalendarDaysOfWeek = new Array();
        EnochCalendarDays = new Array();
        GregorianCalendar = new Array();
        GregorianMonths = new Array();
        CurrentDayCalendar = new Array();
        // This must be cleared here, since ReadCalendar appends to it without recreating it.
        CurrentCalendarMonths = new Array();
        // This uses dynamicFebuary as it stands when called; GenerateNewCalendar sets it from
        // GregorianLeapYear first.
        GregorianCalendarDays = new int[] { 31, dynamicFebuary, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
    }
    public void GenerateNewCalendar()
    {
        if(GregorianLeapYear)
        {
            dynamicFebuary = 29;
        }
        if (!GregorianLeapYear)
        {
            dynamicFebuary = 28;
        }
        // Each build step appends with push, so without this clear a rebuild would add a second
        // year after the first.
        resetArrays(); //Clear Calendar Information 
        CalculateDays();
       GenerateGregorian();
        EnochCalendar();
        ReadCalendar();

        //FeastDays Not altered by Equiox Changes IF need change done void above
        AddFeastDays();
        // MonthChangeInt is not reset, so the same page stays shown after a rebuild.
        PopulateCalendar();
        // Saved last so that PlayerPrefs holds the settings just used for this build.
        SaveSettings();

    }
    

    public void DayOFWeekChangeNEXT()
    {
        // Wraps 7 to 1. Only the label changes here; the weekday names are rebuilt on the next
        // GenerateNewCalendar.
        DayOfWeekStart++;
        if (DayOfWeekStart > 7)
        {
            DayOfWeekStart = 1;
        }

        if (DayOfWeekStart == 1)
        {

            DayText.GetComponent<Text>().text = "Saturday";
        }
        if (DayOfWeekStart == 2)
        {
            DayText.GetComponent<Text>().text = "Sunday";
        }
        if (DayOfWeekStart == 3)
        {
            DayText.GetComponent<Text>().text = "Monday";
        }
        if (DayOfWeekStart == 4)
        {
            DayText.GetComponent<Text>().text = "Tuesday";
        }
        if (DayOfWeekStart == 5)
        {
            DayText.GetComponent<Text>().text = "Wednesday";
        }
        if (DayOfWeekStart == 6)
        {
            DayText.GetComponent<Text>().text = "Thursday";
        }
        if (DayOfWeekStart == 7)
        {
            DayText.GetComponent<Text>().text = "Friday";
        }
    }

    public void VernalEquinoxNext()
    {
        VernalEqualNight++;
        // Wraps within 1–31; the calendar uses the new day only after GenerateNewCalendar.
        if (VernalEqualNight > 31)
        {
            VernalEqualNight = 1;
        }
        EquinoxText.GetComponent<Text>().text = "March " + VernalEqualNight;
        MainEquinoxText.GetComponent<Text>().text = 
            "Vernal Equinox March " + VernalEqualNight;
    }

    public void VernalEquinoxBack()
    {
        // Wraps 1 back to 31, mirroring VernalEquinoxNext.
        VernalEqualNight--;
        if (VernalEqualNight < 1)
        {
            VernalEqualNight = 31;
        }
        EquinoxText.GetComponent<Text>().text = "March " + VernalEqualNight;
        MainEquinoxText.GetComponent<Text>().text =  
            "Vernal Equinox March " + VernalEqualNight;
    }

    public void DayOFWeekChangeBack()
    {
        // Wraps 1 back to 7, mirroring DayOFWeekChangeNEXT.
        DayOfWeekStart--;
        if (DayOfWeekStart < 1)
        {
            DayOfWeekStart = 7;
        }

        if (DayOfWeekStart == 1)
        {

            DayText.GetComponent<Text>().text = "Saturday";
        }
        if (DayOfWeekStart == 2)
        {
            DayText.GetComponent<Text>().text = "Sunday";
        }
        if (DayOfWeekStart == 3)
        {
            DayText.GetComponent<Text>().text = "Monday";
        }
        if (DayOfWeekStart == 4)
        {
            DayText.GetComponent<Text>().text = "Tuesday";
        }
        if (DayOfWeekStart == 5)
        {
            DayText.GetComponent<Text>().text = "Wednesday";
        }
        if (DayOfWeekStart == 6)
        {
            DayText.GetComponent<Text>().text = "Thursday";
        }
        if (DayOfWeekStart == 7)
        {
            DayText.GetComponent<Text>().text = "Friday";
        }
    }

    public void EnableLeap()
    {
        // leapEnable starts at -1, so the first press always turns leap year on, whatever
        // GregorianLeapYear held at start. The arrays pick up the change on the next
        // GenerateNewCalendar.
        leapEnable++;
        if (leapEnable == 0)
        {
            GregorianLeapYear = true;
            dynamicFebuary = 29;
            LeapText.GetComponent<Text>().text = "True";
        }
        if (leapEnable == 1)
        {
            leapEnable = -1;
            GregorianLeapYear = false;
            dynamicFebuary = 28;
            LeapText.GetComponent<Text>().text = "False";
        }

    }


    /// <summary>
    /// Current page, an index into Month_ChangeArray.
    /// </summary>
    int MonthChangeInt;
    public GameObject TrackingSystem;
    /// <summary>
    /// Holds the weekday counter as left by CalculateDays.
    /// </summary>
    public int day;
    public void PopulateCalendar()
    {
        // Example: page 2 reads boundaries 70 and 105, so label slots 0–34 show displayed days
        // 70–104.
        int StartLocation = Month_ChangeArray[MonthChangeInt];
        int EndLocation = Month_ChangeArray[MonthChangeInt + 1];
        int DayNamesLabelInt = -1;
        int DatesDayLabelInt = -1;
        int Enoch_CalendarDaysInt = -1;

        //DayNames
        for (int i = StartLocation; i < EndLocation; i++)
            {
        // Slot counters start at -1 so the first increment gives slot 0. A page holds at most 35
        // days, so slots stay in 0–34 and each label array needs at least 35 entries.
        DayNamesLabelInt ++;
        if (DayNamesLabelInt > 35)
        {
            DayNamesLabelInt = -1;
        }
        DayNameLabels[DayNamesLabelInt].GetComponent<Text>().text = (string)GregorianCalendarDaysOfWeek[i];
        }

        //Dates
        for (int i = StartLocation; i < EndLocation; i++)
          {
            DatesDayLabelInt ++;
            if (DatesDayLabelInt > 35)
                {
            DatesDayLabelInt = -1;
                 }
            // Shown as month/day, taken from the rotated arrays that ReadCalendar builds.
            GregorianDate[DatesDayLabelInt].GetComponent<Text>().text =
            string.Empty + CurrentCalendarMonths[i] + "/" + CurrentDayCalendar[i];
        }

        //EnochDays
        for (int i = StartLocation; i < EndLocation; i++)
        {
            Enoch_CalendarDaysInt ++;
            if (Enoch_CalendarDaysInt > 35)
            {
                Enoch_CalendarDaysInt = -1;
            }
            // On the last page the range runs past EnochCalendarDays, whose length is 364, or 365
            // with JoshuaLongDay; indexes past its end concatenate null and display an empty
            // string.
            Enoch_CalendarDays[Enoch_CalendarDaysInt].GetComponent<Text>().text =
            string.Empty + (i < EnochCalendarDays.length ? EnochCalendarDays[i] : null);
        }

        //Clean-up  
        if (EndLocation == 365)
        {
            //Clean up Calendar ultimate spaces with no dates
            for (int o = 15; o < 35; o++)
            {
                DayNameLabels[o].GetComponent<Text>().text = string.Empty;
                GregorianDate[o].GetComponent<Text>().text = string.Empty;
                Enoch_CalendarDays[o].GetComponent<Text>().text = string.Empty;
            }

        }




    }
    public void Expose()
    {
        //This function logs the Enoch week day numbers and Sabbaths for 2478 days
        Array display = new Array();
        int enochday = 0;
        int max_enoch_days = 2478;
        int year = 0;
        int yearint = 1;
        // 2478 is 7 × 354, so the loop covers seven 354-day years and exactly 354 weeks. Headers
        // are pushed at days 355, 709 and so on, labelled Year2 to Year7; the first year has no
        // header.
        for (int lin = 0; lin < max_enoch_days; lin++)
        {
            enochday++;
            year++;
            if (enochday > 7)
            {
                enochday = 1;
            }
            if (year > 354)
            {
                year = 1;
                yearint++;
                display.push("             Year" + yearint + ": ");
            }
            // Weekday 7 is logged as Sabbath in place of its number.
            if (enochday != 7)
            {
                display.push(enochday);
            }
            if (enochday == 7)
            {
                display.push("Sabbath");
            }
        }
        Debug.Log("Expose Calendar with" + " " + max_enoch_days + " days: " + display);
    }


    //Current Year Read
    public void ReadCalendar()
    {
        int LeapPostPosition = 0;
        if (GregorianLeapYear)
        {
            LeapPostPosition = 1;
        }
        if (!GregorianLeapYear)
        {
            LeapPostPosition = 0;
        }

        //Enoch Calendar location at equinox
        int TotalDays = VernalEqualNight + LeapPostPosition + 59; //eq+59
        // K is incremented before use, so the first index read is TotalDays. Example: equinox 21
        // in a common year gives 80; index 59 is March 1, so 80 is March 22, the day after the
        // equinox. In a leap year the extra 1 steps over February 29 and also lands on March 22.
        int K = -1 + TotalDays;

        // Only CurrentDayCalendar is recreated here; CurrentCalendarMonths is appended to, so it
        // relies on resetArrays or its empty initializer.
        CurrentDayCalendar = new Array();
        for (int i = 0; i < GenTotalDays; i++)
        {

            K++;

            CurrentDayCalendar.push(GregorianCalendar[K]);
            CurrentCalendarMonths.push(GregorianMonths[K]);
            // After the last day of the year, index 364 or 365 in a leap year, K becomes -1 so the
            // next pass reads January 1. The 1095 entries therefore repeat the same single year.
            if (!GregorianLeapYear)
            {
                if (K == 364)
                {
                    K = -1;
                }
            }
            if (GregorianLeapYear)
            {
                if (K == 365)
                {
                    K = -1;
                }
            }
        }
        Debug.Log("CurrentCalendar:" + CurrentDayCalendar);
        Debug.Log("CurrentCalendarAMT:" + CurrentDayCalendar.length);

        Debug.Log("CurrentCalendarMonths:" + CurrentCalendarMonths);
    }

    //Generate Gregorian Calendar
    public void GenerateGregorian()
    {
        int dd = 1;
        int mm = 1;
        // The month for index 0 is pushed before the loop, and each later push gives the month of
        // the following day. So GregorianMonths[k] matches GregorianCalendar[k], with one extra
        // entry at the end.
        GregorianMonths.push(1);
        for (int Mo = 0; Mo < GregorianCalendarDays.Length; Mo++)
        {
            for (int d = 0; d < (GregorianCalendarDays[Mo]); d++)
            {
                GregorianCalendar.push(dd);
                dd++;
                // At the end of a month dd returns to 1 and mm advances; after December mm reaches
                // 13 and wraps to 1, which becomes the extra trailing month.
                if (dd > GregorianCalendarDays[Mo])
                {
                    dd = 1;
                    mm++;
                }
                if (mm > 12)
                {
                    mm = 1;
                }

                GregorianMonths.push(mm);
            }
        }

        Debug.Log("GregorianCalendar" + GregorianCalendar);
        Debug.Log("GregorianCalendarMonths:" + GregorianMonths);
        Debug.Log("GregorianCalendarMonthsLength:" + GregorianMonths.length);
        Debug.Log("GregorianCalendar_Total" + GregorianCalendar.length);
    }

    //Generate Enoch calendar
    public void EnochCalendar()
    {
        int TotalIntercalaryDays = 0;
        int Months = 0;
        int Days = 0;
        int TotalDays = 0;
        int SpecialDaysCount = 0;
        // Markers are taken in this order, so the quarter ending at index 90 is SummerSolstice and
        // index 363 is VernalEquinox.
        string[] SpecialDays = new string[] { "SummerSolstice", "AutumnEquinox", "WinterSolstice", "VernalEquinox" };
        int WeekDay = 0;
        Array Weekdays = new Array();
        // This builds 364 entries. Every 30 days SpecialDaysCount rises, and on the third rise that
        // iteration's slot becomes a season marker instead of a day number. This gives 4 × (90 +
        // 1) = 364, with markers at indexes 90, 181, 272 and 363.
        for (int i = 0; i < 364; i++)
        {
            if (SpecialDaysCount < 3)
            {
                // WeekDay also advances on marker slots, so the slot at index i gets weekday i mod
                // 7 + 1. That puts 364 slots in exactly 52 weeks, with index 363 on weekday 7.
                WeekDay++;
                Days++;
            }

            if (WeekDay > 7)
            {
                WeekDay = 1;
            }

            if (Days > 30)
            {
                // Months rises at each 30-day rollover, including the one that lands on a marker,
                // so it reaches 12; TotalDays counts only the 360 numbered days.
                Months++;
                Days = 1;
                SpecialDaysCount++;
            }
            if (SpecialDaysCount != 3)
            {
                Weekdays.push(WeekDay);
                EnochCalendarDays.push(Days);
                TotalDays++;
            }
            if (SpecialDaysCount == 3)
            {
                TotalIntercalaryDays++;
                EnochCalendarDays.push(SpecialDays[TotalIntercalaryDays - 1]);
                Weekdays.push(WeekDay);
                SpecialDaysCount = 0;
                Days = 0;
            }
        }

        // The last marker becomes JoshuaLongDay, with its weekday also set to that string, and
        // VernalEquinox moves to a new 365th slot on weekday 7, so the Sabbath count stays 52.
        if (JoshuaLongDay)
        {
            EnochCalendarDays[EnochCalendarDays.length - 1] = "JoshuaLongDay";
            EnochCalendarDays.push("VernalEquinox");
            Weekdays[Weekdays.length - 1] = "JoshuaLongDay";
            Weekdays.push(7);
        }
        // Renames whichever entry is last, which is the appended VernalEquinox when the long day
        // is also on.
        if (GregorianLeapYear)
        {
            EnochCalendarDays[EnochCalendarDays.length - 1] = "Gregorian Leap day";
        }


        Debug.Log("Enoch:" + EnochCalendarDays);
        Debug.Log("EnochTotalMonths:" + Months);
        Debug.Log("EnochTotalDays:" + TotalDays);
        Debug.Log("TotalIntercalaryDays:" + TotalIntercalaryDays);
        Debug.Log("EnochWeekDays:" + Weekdays);
        for (int i = 0; i < Weekdays.length; i++)
        {
            // Equals compares the boxed values, so only int 7 entries count and the JoshuaLongDay
            // string does not.
            if (Equals(Weekdays[i], 7))
            {
                Total_Sabbaths++;
            }

        }

    }

    //Calculate Days
    public void CalculateDays()
    {
        // Starts at DayOfWeekStart and steps one name per day for 365 days, wrapping after 7. Here
        // 1 is Sunday up to 7 as Saturday, and a value outside 1–7 pushes no name on that pass.
        day = DayOfWeekStart;
        for (int a = 0; a < 365; a++)
        {
            if (day == 1)
            {
                GregorianCalendarDaysOfWeek.push("Sunday");
            }
            if (day == 2)
            {
                GregorianCalendarDaysOfWeek.push("Monday");
            }
            if (day == 3)
            {
                GregorianCalendarDaysOfWeek.push("Tuesday");
            }
            if (day == 4)
            {
                GregorianCalendarDaysOfWeek.push("Wednesday");
            }
            if (day == 5)
            {
                GregorianCalendarDaysOfWeek.push("Thursday");
            }
            if (day == 6)
            {
                GregorianCalendarDaysOfWeek.push("Friday");
            }
            if (day == 7)
            {
                GregorianCalendarDaysOfWeek.push("Saturday");
            }
            day++;
            if (day > 7)
            {
                day = 1;
            }
        }
    }

    public void Update()
    {

    }

    public void Main()
    {

    }
}
