// Stand-in for the game's server: one uploaded race result, as the game sends it and as the server stores it.
namespace GameServer
{
    public class ResultRecord
    {
        /// <summary>Battle id the result was raced in.</summary>
        public int battle;
        /// <summary>Match type of the race within that battle (1 time, 2 impact, 5 drift, ...).</summary>
        public int matchType;
        /// <summary>The uploading player's own id; the player's later results replace this one only when better.</summary>
        public string player;
        public string name;
        public int icon;
        public string carId;
        public int score;
        /// <summary>Race time in milliseconds.</summary>
        public int time;
        /// <summary>Order of arrival; the earlier of two equal results ranks first.</summary>
        public long seq;
    }
}
