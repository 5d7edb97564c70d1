/*
 * Polls the device location on a timer, raises PositionAvailable for each usable fix and reports
 * progress through the Log event. StartMonitoring creates a timer that fires first after
 * FirstCheckDelay seconds and then every CheckInterval seconds. Each tick runs CheckGPSNow, which
 * tries a fresh medium-accuracy fix, falls back to the last known location and drops fixes from a
 * mock provider. An unsupported feature clears the GPS availability setting, and disabled or
 * denied location shows a toast. Exceptions from subscribers of either event are swallowed.
 */
using System;
using System.Linq;
using System.Runtime;
using System.Threading;
using Location = Microsoft.Maui.Devices.Sensors.Location;
using Microsoft.Maui.Devices.Sensors;

namespace Artemis.App.Helpers
{
    public class GPSBroadcast
    {
        /// <summary>
        /// Both values are in seconds and are multiplied by 1000 for the timer, so they must be set
        /// before StartMonitoring or passed to it.
        /// </summary>
        public int CheckInterval = 60; //seconds 
        public int FirstCheckDelay = 15; //seconds, delay to first start check;

        private Timer _timer = null;
        private volatile bool _updating = false;

        public volatile bool IsRunning = false;

        public void StartMonitoring(int? checkInterval = null)
        {
            CheckInterval = checkInterval ?? CheckInterval;             
            OnLog($"Starting monitoring every {CheckInterval}s.");
            IsRunning = true;
            // With the defaults, the first check runs 15 seconds after start and then every 60
            // seconds.
            _timer = new Timer(Check, null, (FirstCheckDelay * 1000), (CheckInterval * 1000));            
        }

        public void StopMonitoring()
        {
            OnLog("Stopping monitoring.");
            IsRunning = false;
            if (_timer == null){ OnLog("Monitoring was already stopped."); return;}            
            // The disposed timer stays referenced; ResetTimer leaves it alone only because
            // IsRunning is now false.
            _timer.Dispose();
        }

        /// <summary>
        /// Reset the check timer.
        /// </summary>
        public void ResetTimer()
        {
            // Restarts the period, so the next check comes a full CheckInterval from now, for
            // example 60 seconds, rather than on the old schedule.
            if(IsRunning) _timer?.Change((CheckInterval * 1000), (CheckInterval * 1000));
        }
        private bool _isChecking = false;
        private void Check(object state)
        {
            // CheckGPSNow is async void, so the call returns at its first await and the flag is
            // cleared then, not when the location request completes.
            if (_isChecking) return;
            try
            {

                _isChecking = true;
                CheckGPSNow();
            }
            finally
            {
                _isChecking = false;
            }
        }
        
        public async void CheckGPSNow()
        {
            try
            {
                var request = new GeolocationRequest(GeolocationAccuracy.Medium);

                var location =  await Geolocation.GetLocationAsync(request);

                if (location == null)
                {
                    OnLog("Can't get actual location" );                
                    location = await Geolocation.GetLastKnownLocationAsync();
                    if (location == null)
                    {
                        OnLog("Can't get last location");
                        return; //no location from system
                    }                    
                }

                // A mocked location is logged but not broadcast.
                if (location.IsFromMockProvider){ OnLog("It's fake provider of location"); return;} //is fake provider of position

                OnLog($"Location available {location}");
                OnPositionAvailable(this, location);
            }
            catch (FeatureNotSupportedException fnsEx)
            {
                // Handle not supported on device exception
                Settings.IsGPSAwailable = false;
            }
            catch (FeatureNotEnabledException fneEx)
            {
                // Disabled location or missing permission only shows a toast; the timer keeps
                // running, so the message can repeat on each tick.
                ToastMessage.MakeText(Properties.AppResources.PositionGPSDisableMsg, true);
            }
            catch (PermissionException pEx)
            {
                ToastMessage.MakeText(Properties.AppResources.PositionGPSPermissionSetupMsg, true);
            }
            catch (Exception ex)
            {
            }
        }



        #region Logging

        public delegate void LogHandler(object sender, LogArgs e);
        
        public class LogArgs { public string Msg; }
        
        public event LogHandler Log;
        
        public void OnLog(object sender, LogArgs e)
        {
            try
            {
                // Subscriber exceptions are swallowed so a failing handler cannot end a timer
                // callback.
                Log?.Invoke(sender, e);
            }
            catch (Exception)
            {

            }            
        }

        private void OnLog(string msg)
        {
            // Every internal message is prefixed with "Update: ".
            OnLog(this, new LogArgs() { Msg = "Update: "+msg });
        }


        #endregion

        
        #region PositionAvailable
        public delegate void PositionAvailableHandler(object sender, Location e);
        public event PositionAvailableHandler PositionAvailable;
        public void OnPositionAvailable(object sender, Location e)
        {
            try
            {
                // Exceptions thrown by position handlers are swallowed in the same way, so one
                // failing subscriber does not break the check.
                PositionAvailable?.Invoke(sender, e);
            }
            catch (Exception)
            {
                
            }
        }
        #endregion

    }
}
