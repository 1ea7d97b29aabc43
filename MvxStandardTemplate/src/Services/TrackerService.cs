/*
 * Sends periodic heartbeats through ReadHistoryHelper.TrackHeartbeat for registered items.
 * StartTracker registers one action per item key and lazily creates a single one-second timer. On
 * each tick the timer counts per key and runs an action once its count passes 10. Actions and
 * Intervals are shared with the timer's thread-pool callback, so all access goes through _lock.
 */
using MvvmCross;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MvxStandardTemplate.Services
{
    public partial class TrackerService : ITrackerService
    {
        private System.Timers.Timer _timer;

        private Dictionary<string,Action> Actions = new Dictionary<string, Action>();
        private Dictionary<string, int> Intervals = new Dictionary<string, int>();
        private readonly object _lock = new object();

        private string GetKey(int id, AppConstants.ItemType itemType)
        {
            // Id 42 gives the item type's enum name followed by "--42", so the same id under two
            // types yields two keys.
            return itemType.ToString() + "--" + id.ToString();
        }

        public void StartTracker(int id, AppConstants.ItemType contentType, string title)
        {
            // Captured once per registration and passed to each of its heartbeats; re-registering
            // captures a new time.
            var createTime = DateTime.Now;            

            // Created only on the first call, so the Elapsed handler is attached once.
            if (_timer == null)
            {
                _timer = new System.Timers.Timer
                {
                    Interval = 1000
                };
                _timer.Elapsed += (a, c) =>
                {
                    lock (_lock)
                    foreach (var item in Actions)
                    {
                        if (Intervals.ContainsKey(item.Key))
                        {
                            Intervals[item.Key]++;
                        }
                        else
                        {
                            Intervals.Add(item.Key, 1);
                        }
                        // The count starts at 0 and reads 11 after the eleventh tick, so each
                        // action runs about every 11 seconds and then restarts from 0.
                        if (Intervals[item.Key] > 10)
                        {
                            Intervals[item.Key] = 0;
                            item.Value.Invoke();
                        }
                    }
                };
            }

            lock (_lock)
            {
                // Re-registering an item replaces its action and restarts its count, so its next
                // heartbeat is a full cycle away.
                if (Actions.ContainsKey(GetKey(id, contentType)))
                {
                    Actions.Remove(GetKey(id, contentType));
                }

                if (Intervals.ContainsKey(GetKey(id, contentType)))
                {
                    Intervals[GetKey(id, contentType)] = 0;
                }
                else
                {
                    Intervals.Add(GetKey(id, contentType), 0);
                }
                Actions.Add(GetKey(id, contentType), () => ReadHistoryHelper.TrackHeartbeat(id, contentType, title, createTime));
            }

            if (!_timer.Enabled) _timer.Enabled = true;
        }
        
        public void StopTracker()
        {
            // While the device reports playback the timer keeps running. Otherwise it stops for
            // every item, but their actions stay registered and resume when StartTracker next
            // enables the timer.
            if (AppConstants.DeviceService.IsPlaying)
            {
            }
            else _timer?.Stop();
        }

        public void StopTracker(int id, AppConstants.ItemType contentType)
        {
            lock (_lock)
            {
                if(Actions.ContainsKey(GetKey(id, contentType))) Actions.Remove(GetKey(id, contentType));
                if (Intervals.ContainsKey(GetKey(id, contentType)))
                {
                    Intervals[GetKey(id, contentType)] = 0;
                }
            }
        }
    }
}
