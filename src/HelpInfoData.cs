/*
 * Static table of the thirteen help entries, with named constants for their indexes.
 */
using fastJSON;
using UnitySelfLibrary;

public class HelpInfoData
{
    /// <summary>
    /// HELP_n equals n - 1, which is the entry's position and id in datas.
    /// </summary>
    public const int HELP_1 = 0;
    public const int HELP_2 = 1;
    public const int HELP_3 = 2;
    public const int HELP_4 = 3;
    public const int HELP_5 = 4;
    public const int HELP_6 = 5;
    public const int HELP_7 = 6;
    public const int HELP_8 = 7;
    public const int HELP_9 = 8;
    public const int HELP_10 = 9;
    public const int HELP_11 = 10;
    public const int HELP_12 = 11;
    public const int HELP_13 = 12;

    /// <summary>
    /// Equals the number of entries in datas; HelpView creates items for 0 up to one below it, so
    /// it must change with the table.
    /// </summary>
    public const int _ID_MAX = 13;

    /// <summary>
    /// Question and answer text ids run as consecutive pairs from 429 to 454.
    /// </summary>
    public static readonly HelpInfo[] datas =
    {
         new HelpInfo(0,429,430), 
         new HelpInfo(1,431,432), 
         new HelpInfo(2,433,434), 
         new HelpInfo(3,435,436), 
         new HelpInfo(4,437,438), 
         new HelpInfo(5,439,440), 
         new HelpInfo(6,441,442), 
         new HelpInfo(7,443,444), 
         new HelpInfo(8,445,446), 
         new HelpInfo(9,447,448), 
         new HelpInfo(10,449,450), 
         new HelpInfo(11,451,452), 
         new HelpInfo(12,453,454), 
    };
}
