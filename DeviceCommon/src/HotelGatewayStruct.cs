/*
 * Polls a hotel gateway for its sensors on a two-second timer and marks the search finished after
 * five ticks; UpgradeSensor holds each found sensor's upgrade outcome.
 */
using Newtonsoft.Json;
using System.Collections.ObjectModel;
namespace DeviceCommon
{
    public class HotelGatewayStruct : HotelHost
    {
        public bool isSearchedSensor { get; set; }
        [JsonIgnore]
        public bool isConnected { get; set; }
        public ObservableCollection<UpgradeSensor> SensorList = new ObservableCollection<UpgradeSensor>();
        [JsonIgnore]
        int SearchRecentCount = 0;
        [JsonIgnore]
        System.Timers.Timer timer=new System.Timers.Timer();
        /// <summary>
        /// Only starts the timer; each tick runs Timer_Elapsed on a thread-pool thread, not the UI
        /// thread.
        /// </summary>
        public void SearchSensor()
        {
            timer.Interval = 2000;
            SearchRecentCount = 0;
            timer.Enabled = true;
            timer.Elapsed -= Timer_Elapsed;
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // On the fifth tick, about ten seconds in, isSearchedSensor is set and the timer
            // stops, but the send below still runs, so five requests go out in all.
            SearchRecentCount++;
            if (SearchRecentCount >= 5)
            {
                isSearchedSensor = true;
                timer.Enabled = false;
            }
            DeviceCommon.HDLUDP.AddBufToSndList(null, 14, 0xff, 0xff, false, DeviceIP, true);
        }
    }
    public class UpgradeSensor : DeviceBasic
    {
        public UpgradeSensor()
        {

        }
        public bool UpgradeSucceed { get; set; }
        public bool UpgradeFailed { get; set; }
        [JsonIgnore]
        public bool isAddedInTask { get; set; } = false;
    }
}
