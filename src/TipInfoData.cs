/// <summary>
/// Lists the loading tips as i18n string ids: 49 consecutive ids from 466 through 514.
/// </summary>
public class TipInfoData 
{   
    /// <summary>
    /// TipInfoModel takes its index range from Length, so entries can be added or removed here
    /// alone. The array must stay non-empty, because it is always indexed.
    /// </summary>
    public static readonly TipInfo[] datas = new TipInfo[]
    {
         //tipId   
         new TipInfo(466),
         new TipInfo(467),
         new TipInfo(468),
         new TipInfo(469),
         new TipInfo(470),
         new TipInfo(471),
         new TipInfo(472),
         new TipInfo(473),
         new TipInfo(474),
         new TipInfo(475),
         new TipInfo(476),
         new TipInfo(477),
         new TipInfo(478),
         new TipInfo(479),
         new TipInfo(480),
         new TipInfo(481),
         new TipInfo(482),
         new TipInfo(483),
         new TipInfo(484),
         new TipInfo(485),
         new TipInfo(486),
         new TipInfo(487),
         new TipInfo(488),
         new TipInfo(489),
         new TipInfo(490),
         new TipInfo(491),
         new TipInfo(492),
         new TipInfo(493),
         new TipInfo(494),
         new TipInfo(495),
         new TipInfo(496),
         new TipInfo(497),
         new TipInfo(498),
         new TipInfo(499),
         new TipInfo(500),
         new TipInfo(501),
         new TipInfo(502),
         new TipInfo(503),
         new TipInfo(504),
         new TipInfo(505),
         new TipInfo(506),
         new TipInfo(507),
         new TipInfo(508),
         new TipInfo(509),
         new TipInfo(510),
         new TipInfo(511),
         new TipInfo(512),
         new TipInfo(513),
         new TipInfo(514)        
    };

}
