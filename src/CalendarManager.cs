/*
 * Builds a 364-day calendar of 30-day months with four added quarter days, lines it up against a
 * Gregorian year that starts from a chosen March date, and shows it in pages of 35 cells on Unity
 * UI text objects. Start loads or seeds the settings in PlayerPrefs, then runs the generators in a
 * fixed order: weekday names, Gregorian day and month lists, the 364-day list, the alignment into
 * CurrentDayCalendar, the feast labels, and finally the page display. Every step appends to the
 * shared list fields below, so a rebuild has to clear them first, which GenerateNewCalendar does
 * through resetArrays. Button handlers change settings, toggle panels and move between pages.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class CalendarManager : MonoBehaviour
{
    /// <summary>
    /// Day of March used as the start of the year; the step buttons keep it in 1..31.
    /// </summary>
    public int VernalEqualNight = 21 ;
    public int totalDaysInYear = 360;
    public int IntercalaryDays = 4;
    public int  EnochTotalDaysInMonth = 30;
    public int Total_Days_PerWeek = 7;
    public int Total_Sabbaths = 0;
    public int DayOfWeekStart = 1;
    /// <summary>
    /// Days per Gregorian month, with February taken from dynamicFebuary, so dynamicFebuary must be
    /// set before this array is built.
    /// </summary>
    public int []GregorianCalendarDays;
    public bool GregorianLeapYear = false;
    public int dynamicFebuary;
    public UnityScript.Lang.Array GregorianCalendarDaysOfWeek = new UnityScript.Lang.Array();
    public int months = 12;
    public UnityScript.Lang.Array EnochCalendarDays = new UnityScript.Lang.Array();
    public  bool JoshuaLongDay = false;
    public UnityScript.Lang.Array GregorianCalendar = new UnityScript.Lang.Array();
    public UnityScript.Lang.Array GregorianMonths = new UnityScript.Lang.Array();
    /// <summary>
    /// Number of entries ReadCalendar copies into CurrentDayCalendar; the Gregorian year is walked
    /// round and round until this many are taken (1095 is three 365-day years).
    /// </summary>
    public int GenTotalDays = 1095;
    public GameObject[] DayNameLabels;
    public GameObject[] GregorianDate;
    public UnityScript.Lang.Array CurrentDayCalendar;
    public GameObject[] Enoch_CalendarDays;
    public UnityScript.Lang.Array CurrentCalendarMonths = new UnityScript.Lang.Array();
    public GameObject SettingPanel;
    /// <summary>
    /// Toggle state shared with Settings: -1 means hidden, and each press moves it to 0 (shown) or
    /// back to -1 (hidden).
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
    public GameObject TrackingSystem;
    
    /// <summary>
    /// Start and end indices of each display page; each page holds 35 entries, except the one from
    /// 350 to 365, which holds 15. The repeated 365s give empty pages, so MonthChangeInt + 1 stays
    /// inside the array up to MonthChangeInt 12.
    /// </summary>
    private int[] Month_ChangeArray = new int[] { 0, 35, 70, 105, 140, 175, 210, 245, 280, 315, 350, 365, 365, 365 };
    private int MonthChangeInt = 0;
    private bool DefaultSettings = true;
    public int day;
	// Use this for initialization
	public void Start () 
    {
      // GetInt returns 0 for a missing key, so a first run reads 0 and takes the default branch.
      Debug.Log("defaultSettings:"+ PlayerPrefs.GetInt("DefaultSettings"));
      if (PlayerPrefs.GetInt("DefaultSettings") == 0)
          DefaultSettings = true;
      if (PlayerPrefs.GetInt("DefaultSettings") == 1)
          DefaultSettings = false;
      // On the first run the current field values are written out as the saved settings and the
      // flag is set to 1, so LoadSettings below reads them back; on later runs the saved values
      // are used.
      if (DefaultSettings == true)
      {
          DefaultSettings = false;
          PlayerPrefs.SetInt("DefaultSettings", 1);
          SaveSettings();
      }
      LoadSettings();
	    if (GregorianLeapYear)
            dynamicFebuary = 29;

        if (GregorianLeapYear == false)
            dynamicFebuary = 28;
             
      // Built after LoadSettings so that February has the loaded leap setting before
      // GenerateGregorian walks this array.
      GregorianCalendarDays = new int[]{31,dynamicFebuary,31,30,31,30,31,31,30,31,30,31};
      UpdateSettingsDayText();
      // The order matters: ReadCalendar reads the lists that GenerateGregorian fills, AddFeastDays
      // overwrites entries that EnochCalendar creates, and PopulateCalendar reads all of them.
      CalculateDays();
      GenerateGregorian();
      EnochCalendar();
      ReadCalendar();
      AddFeastDays();
      PopulateCalendar();
      if (GregorianLeapYear)
          LeapText.GetComponent<Text>().text = "True";
      if (GregorianLeapYear == false)
          LeapText.GetComponent<Text>().text = "False";
      MainEquinoxText.GetComponent<Text>().text = "Vernal Equinox March " + VernalEqualNight;
	}
    public void UpdateSettingsDayText()
    {

        // Value 1 maps to "Saturday" here, while CalculateDays names its first entry "Sunday" for
        // 1, so this label shows the weekday one before the first generated entry.
        EquinoxText.GetComponent<Text>().text = "March " + VernalEqualNight;
        if (DayOfWeekStart == 1)
            DayText.GetComponent<Text>().text = "Saturday";
        if (DayOfWeekStart == 2)
            DayText.GetComponent<Text>().text = "Sunday";
        if (DayOfWeekStart == 3)
            DayText.GetComponent<Text>().text = "Monday";
        if (DayOfWeekStart == 4)
            DayText.GetComponent<Text>().text = "Tuesday";
        if (DayOfWeekStart == 5)
            DayText.GetComponent<Text>().text = "Wednesday";
        if (DayOfWeekStart == 6)
            DayText.GetComponent<Text>().text = "Thursday";
        if (DayOfWeekStart == 7)
            DayText.GetComponent<Text>().text = "Friday";
    }
    public void SaveSettings()
    {
        PlayerPrefs.SetInt("VernalEquinox", VernalEqualNight);
        PlayerPrefs.SetInt("DayOfWeekStart", DayOfWeekStart);
        string GregorianLeapYearString = null;
        if (GregorianLeapYear)
            GregorianLeapYearString = "true";
        if (GregorianLeapYear == false)
            GregorianLeapYearString = "false";
        PlayerPrefs.SetString("GregorianLeapYear", GregorianLeapYearString);

    }
    public void LoadSettings()
    {
        VernalEqualNight = PlayerPrefs.GetInt("VernalEquinox");
        DayOfWeekStart = PlayerPrefs.GetInt("DayOfWeekStart");
        // GetString returns an empty string for a missing key, which matches neither branch and
        // leaves the field unchanged.
        string GregorianLeapYearString = PlayerPrefs.GetString("GregorianLeapYear");
        if (GregorianLeapYearString == "true")
            GregorianLeapYear = true;
        if (GregorianLeapYearString == "false")
            GregorianLeapYear = false;
    }
   
    public void countdifference()
    {
       
    }
    /// <summary>
    /// Overwrites entries of the 364-day list by index, so it must run after EnochCalendar. Index 0
    /// is day 1 of month 1, so index 13 is day 14. Each quarter takes 91 entries (90 days plus one
    /// quarter day), so index 182 is day 1 of the seventh month and 191 is its day 10.
    /// </summary>
    public void AddFeastDays()
    {
          EnochCalendarDays[13] = "Passover";
          EnochCalendarDays[14] = "Day 1 Unleavened";
          EnochCalendarDays[15] = "Day 2 Unleavened";
          EnochCalendarDays[16] = "Day 3 Unleavened";
          EnochCalendarDays[17] = "Day 4 Unleavened";
          EnochCalendarDays[18] = "Day 5 Unleavened";
          EnochCalendarDays[19] = "Day 6 Unleavened";
          EnochCalendarDays[20] = "Day 7 Unleavened";
          EnochCalendarDays[25] = "WavingOfOmer";
          // Index 74 falls in month 3: 60 entries for months 1 and 2, plus 14, gives day 15.
          EnochCalendarDays[74] = "Pentecost";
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
        // Cycles -1 → 0 (panel shown) → 1, which is reset to -1 with the panel hidden.
        settingEnable++;
        if (settingEnable == 1)
        {
            settingEnable = -1;
            SettingPanel.active = false;
        }
        if (settingEnable == 0)
            SettingPanel.active = true;
    }
    public void QuitApplication()
    {
        Application.Quit();
    }
    public void EnableEveningPanel()
    {
        // Same -1/0 toggle as Settings: 0 shows the evening panel and hides the creation-week
        // panel, and the next press reverses this and resets to -1.
        EvenMorningEnable++;
        if (EvenMorningEnable == 0)
        {
            EvenMorningPanel.active = true;
            CreationWeekPanel.active = false;
            EvenMorningText.GetComponent<Text>().text = "is Enabled: True";
        }
        if (EvenMorningEnable == 1)
        {
            EvenMorningPanel.active = false;
            CreationWeekPanel.active = true;
            EvenMorningText.GetComponent<Text>().text = "is Enabled: False";
            EvenMorningEnable = -1;
        }
    }
    public void NextMonth()
    {
        MonthChangeInt++;
        // Clamped to 12 so that Month_ChangeArray[MonthChangeInt + 1] in PopulateCalendar stays
        // within its 14 entries.
        if (MonthChangeInt > 12)
            MonthChangeInt = 12;
        PopulateCalendar();
              
    }
    public void BackMonth()
    {
        MonthChangeInt--;
        if (MonthChangeInt <  0)
            MonthChangeInt = 0;
        PopulateCalendar();
    }
    /// <summary>
    /// The generators push onto these lists, so without this reset a rebuild would append after the
    /// old entries and every index used by PopulateCalendar and AddFeastDays would point at the
    /// previous year.
    /// </summary>
    public void resetArrays()
    {
        Total_Sabbaths = 0;
        GregorianCalendarDaysOfWeek = new UnityScript.Lang.Array();
        EnochCalendarDays = new UnityScript.Lang.Array();
        GregorianCalendar = new UnityScript.Lang.Array();
        GregorianMonths = new UnityScript.Lang.Array();
        CurrentDayCalendar = new UnityScript.Lang.Array();
        CurrentCalendarMonths = new UnityScript.Lang.Array();
        GregorianCalendarDays = new int[] { 31, dynamicFebuary, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
        
    }
    public void GenerateNewCalendar()
    {
         // dynamicFebuary is set before resetArrays because resetArrays builds
         // GregorianCalendarDays from it. The rebuild also saves, so settings changed with the
         // buttons take effect and persist only here.
         if (GregorianLeapYear)
             dynamicFebuary = 29;
         if (GregorianLeapYear == false)
             dynamicFebuary = 28;
         resetArrays();
         CalculateDays();
         GenerateGregorian();
         EnochCalendar();
         ReadCalendar();
         AddFeastDays();
         PopulateCalendar();
         SaveSettings();
      
        
    }
    public void DayOFWeekChangeNEXT()
    {
        // Wraps within 1..7; this changes only the field and the label, and the weekday list is
        // rebuilt by GenerateNewCalendar.
        DayOfWeekStart++;
        if ( DayOfWeekStart > 7)
            DayOfWeekStart = 1;
        if ( DayOfWeekStart == 1)
            DayText.GetComponent<Text>().text = "Saturday";
        if (DayOfWeekStart == 2)
            DayText.GetComponent<Text>().text = "Sunday";
        if ( DayOfWeekStart  == 3)
            DayText.GetComponent<Text>().text = "Monday";
        if ( DayOfWeekStart == 4)
            DayText.GetComponent<Text>().text = "Tuesday";
        if (DayOfWeekStart == 5)
            DayText.GetComponent<Text>().text = "Wednesday";
        if (DayOfWeekStart == 6)
            DayText.GetComponent<Text>().text = "Thursday";
        if (DayOfWeekStart == 7)
            DayText.GetComponent<Text>().text = "Friday";
    }
    public void VernalEquinoxNext()
    {
        VernalEqualNight++;
        if (VernalEqualNight > 31)
            VernalEqualNight = 1;
        EquinoxText.GetComponent<Text>().text = "March " + VernalEqualNight;
        MainEquinoxText.GetComponent<Text>().text = "Vernal Equinox March " + VernalEqualNight;
    }
    public void VernalEquinoxBack()
    {
        VernalEqualNight--;
        if (VernalEqualNight < 1)
            VernalEqualNight = 31;
        EquinoxText.GetComponent<Text>().text = "March " + VernalEqualNight;
        MainEquinoxText.GetComponent<Text>().text = "Vernal Equinox March " + VernalEqualNight;
    }
    public void DayOFWeekChangeBack()
    {
        DayOfWeekStart--;
        if ( DayOfWeekStart < 1)
             DayOfWeekStart= 7;
        if (DayOfWeekStart == 1)
            DayText.GetComponent<Text>().text = "Saturday";
        if (DayOfWeekStart == 2)
            DayText.GetComponent<Text>().text = "Sunday";
        if (DayOfWeekStart == 3)
            DayText.GetComponent<Text>().text = "Monday";
        if (DayOfWeekStart == 4)
            DayText.GetComponent<Text>().text = "Tuesday";
        if (DayOfWeekStart == 5)
            DayText.GetComponent<Text>().text = "Wednesday";
        if (DayOfWeekStart == 6)
            DayText.GetComponent<Text>().text = "Thursday";
        if (DayOfWeekStart == 7)
            DayText.GetComponent<Text>().text = "Friday";
    }
    /// <summary>
    /// Same -1/0 toggle pattern as Settings; this only updates the fields, and the Gregorian lists
    /// change on the next GenerateNewCalendar.
    /// </summary>
    public void EnableLeap()
    {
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
    public void PopulateCalendar()
    {
        // Fills UI slot 0 onward with the entries of the current page. Each list is indexed by the
        // same i, so slot n shows the weekday, the Gregorian month/day and the 364-day entry of
        // the same day.
        int MonthArrayChange1 = Month_ChangeArray[MonthChangeInt];
        int MonthArrayChange2 = Month_ChangeArray[MonthChangeInt + 1];
        int I2 = -1;
        int I3 = -1;
        int I4 = -1;

        for (int i = MonthArrayChange1; i < MonthArrayChange2; i++)
        {
            I2++;
            if (I2 > 35)
                I2 = -1;
            DayNameLabels[I2].GetComponent<Text>().text = (string)GregorianCalendarDaysOfWeek[i];
        }
        for (int i = MonthArrayChange1; i < MonthArrayChange2; i++)
        {
            I3++;
            if (I3 > 35)
                I3 = -1;
            // The text reads month/day, for example "3/22".
            GregorianDate[I3].GetComponent<Text>().text = string.Empty + CurrentCalendarMonths[i] + "/" + CurrentDayCalendar[i];
        }
        for (int i = MonthArrayChange1; i < MonthArrayChange2; i++)
        {
            I4++;
            if (I4 > 35)
                I4 = -1;
            // The 364-day list can be shorter than index 364, and that slot then gets an empty
            // string.
            Enoch_CalendarDays[I4].GetComponent<Text>().text = string.Empty + (i < EnochCalendarDays.length ? EnochCalendarDays[i] : null);
        }
        // On the 15-entry page, slots 15 to 34 are cleared. On the empty pages (MonthChangeInt 11
        // and 12), the same clearing runs, but slots 0 to 14 keep the text of the previous page.
        if (MonthArrayChange2 == 365 )
        {
            for (var i = 15; i < 35; i++)
            {
               DayNameLabels[i].GetComponent<Text>().text = string.Empty;
               GregorianDate[i].GetComponent<Text>().text = string.Empty;
               Enoch_CalendarDays[i].GetComponent<Text>().text = string.Empty;
            }

        }

        
        
    }
    public void ReadCalendar()
    {
        var LeapYearValue = 0;
        if (GregorianLeapYear)
            LeapYearValue = 1;
        if (GregorianLeapYear == false)
            LeapYearValue = 0;
        // 59 is January plus a 28-day February, and the leap value adds February 29. With
        // VernalEqualNight 21 in a common year, TotalDays is 80, i4 starts at 79 and is raised
        // before the first push, so the first entry is index 80, which is the 22nd day of March.
        var TotalDays = VernalEqualNight + LeapYearValue + 59;
        var i4 = -1 + TotalDays;
        CurrentDayCalendar = new UnityScript.Lang.Array();
        for(var i = 0; i < GenTotalDays; i++)
        {

            i4++;
            CurrentDayCalendar.push(GregorianCalendar[i4]);
            // CurrentCalendarMonths is not cleared here, so it relies on resetArrays or a fresh
            // start to avoid appending after old entries.
            CurrentCalendarMonths.push(GregorianMonths[i4]);
            // Wraps to January 1 after the last day of the year: index 364 in a common year and
            // 365 in a leap year, matching the 365 or 366 entries in GregorianCalendar.
            if (GregorianLeapYear == false && i4 == 364)
                i4 = -1;
            if (GregorianLeapYear && i4 == 365)
                i4 = -1;
            
        }
        Debug.Log("CurrentCalendar:" + CurrentDayCalendar);
        Debug.Log("CurrentCalendarAMT:" + CurrentDayCalendar.length);
        Debug.Log("CurrentCalendarMonths:" + CurrentCalendarMonths);

            
    }

    public void GenerateGregorian()
    {
        var i2 = 1;
        var i3 = 1;
        // The leading 1 shifts the month list so that each month is pushed after the counter has
        // moved on; as a result GregorianMonths[k] is the month of GregorianCalendar[k]. For
        // example, index 31 holds day 1 in one list and month 2 in the other, and the month list
        // ends with one extra entry.
        GregorianMonths.push(1);
        for (var i = 0; i < GregorianCalendarDays.Length; i++)
        {
            
            for (var i9 = 0; i9 < GregorianCalendarDays[i]; i9++)
            {
                
                GregorianCalendar.push(i2);

                i2++;
                if (i2 > GregorianCalendarDays[i])
                {
                    i2 = 1;
                    i3++;
                }
                // After December 31 the counter reaches 13 and is set back to 1, which gives the
                // extra trailing entry.
                if (i3 > 12)
                    i3 = 1;
                GregorianMonths.push(i3);
            }

        }

        Debug.Log("GregorianCalendar" + GregorianCalendar);
        Debug.Log("GregorianCalendarMonths:" + GregorianMonths);
        Debug.Log("GregorianCalendarMonthsLength:" + GregorianMonths.length);
        Debug.Log("GregorianCalendar_Total" + GregorianCalendar.length);
    }
    public void EnochCalendar()
    {
        var days = 0;
        // This local shadows the months field, so the field is never changed here.
        var months = 0;
        var WeekDayCount = 0;
        var SpecialDaysCount = 0;
        var TotalIntercalaryDays = 0;
        UnityScript.Lang.Array SpecialDays = new UnityScript.Lang.Array(new string[] { "SummerSolstice", "AutumnEquinox", "WinterSolstice", "VernalEquinox" });
        var WeekDays = 0;
        UnityScript.Lang.Array EnochWeekDays = new UnityScript.Lang.Array();
        // Every 30 days, days passes 30 and a month is counted. After three months, the entry
        // becomes the next quarter day instead of a date, and the counters restart. Each quarter
        // is therefore 90 dates plus 1 quarter day, and four quarters fill exactly 364 entries,
        // the last being "VernalEquinox" at index 363.
        for (var i = 0; i < 364; i++)
        {
            if (SpecialDaysCount < 3)
            {
                WeekDays++;
                days++;
            }
            if (WeekDays > 7)
                WeekDays = 1;
            if (days > 30)
            {
                months++;
                days = 1;
                SpecialDaysCount++;

            }


            if (SpecialDaysCount != 3)
            {
                EnochWeekDays.push(WeekDays);
                EnochCalendarDays.push(days);
                WeekDayCount++;
            }
            if (SpecialDaysCount == 3)
            {
                TotalIntercalaryDays++;
                EnochCalendarDays.push(SpecialDays[TotalIntercalaryDays - 1]);
                // The quarter day still advances WeekDays, so it takes a weekday slot. Since 364
                // is 52 whole weeks, the last entry falls on weekday 7.
                EnochWeekDays.push(WeekDays);
                SpecialDaysCount = 0;
                days = 0;

            }
           
        }
        // Replaces the last entry with "JoshuaLongDay" and appends the quarter day again on
        // weekday 7, so the list grows to 365 and the count of 7s stays at 52.
        if (JoshuaLongDay == true)
        {
            EnochCalendarDays[EnochCalendarDays.length-1] = "JoshuaLongDay";
            EnochCalendarDays.push("VernalEquinox");
            EnochWeekDays[EnochWeekDays.length - 1] = "JoshuaLongDay";
            EnochWeekDays.push(7); // readd last-Special-Day on the 7th day-of-the-week 
        }
        // Overwrites whichever entry is now last: the final quarter day, or the re-added one when
        // JoshuaLongDay is set.
        if(GregorianLeapYear)
            EnochCalendarDays[EnochCalendarDays.length-1] = "Gregorian Leap day";
        Debug.Log("Enoch:" + EnochCalendarDays);
        Debug.Log("EnochTotalMonths:" + months);
        Debug.Log("EnochTotalDays:" + WeekDayCount);
        Debug.Log("TotalIntercalaryDays:" + TotalIntercalaryDays);
        Debug.Log("EnochWeekDays:" + EnochWeekDays);
        // object.Equals compares the boxed ints by value, so only the numeric 7s count and the
        // "JoshuaLongDay" string does not. The sum adds to Total_Sabbaths, which only resetArrays
        // sets back to 0.
        for (var i = 0; i < EnochWeekDays.length; i++)
            if (Equals(EnochWeekDays[i], 7))
                Total_Sabbaths += 1;
           
    }
    public void CalculateDays()
    {
        // Produces 365 names starting from DayOfWeekStart (1 is Sunday) and cycling through 7. For
        // example, a start of 3 gives Tuesday, Wednesday and so on, with the 8th entry Tuesday
        // again.
        day = DayOfWeekStart;
        for (var i = 0; i < 365; i++)
        {         
            if (day == 1)
                GregorianCalendarDaysOfWeek.push("Sunday");
            if (day == 2)
                GregorianCalendarDaysOfWeek.push("Monday");
            if (day == 3)
                GregorianCalendarDaysOfWeek.push("Tuesday");
            if (day == 4)
                GregorianCalendarDaysOfWeek.push("Wednesday");
            if (day == 5)
                GregorianCalendarDaysOfWeek.push("Thursday");
            if (day == 6)
                GregorianCalendarDaysOfWeek.push("Friday");
            if (day == 7)
                GregorianCalendarDaysOfWeek.push("Saturday");

            day++;
            if (day > 7)
                day = 1;
            
        }
        
    }

	
	// Update is called once per frame
	public void Update () 
    {
	  
	}
}
