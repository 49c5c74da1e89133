using System;
using System.Device.Location;

namespace LinkGateWay
{
    /// <summary>
    /// This PC's position from the system's location service (System.Device.Location).
    /// </summary>
    public class CLocation
    {
        /// <summary>
        /// The watcher, kept as IDisposable so that a runtime without System.Device fails only in
        /// GetLocation, not when the class is loaded.
        /// </summary>
        private IDisposable watcher;

        /// <summary>
        /// Asks the location service for the PC's position, waiting up to timeout; false when
        /// the service is missing, off or has no position.
        /// </summary>
        public bool GetLocation(TimeSpan timeout, out double latitude, out double longitude)
        {
            latitude = 0;
            longitude = 0;
            try
            {
                return ReadWatcher(timeout, out latitude, out longitude);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool ReadWatcher(TimeSpan timeout, out double latitude, out double longitude)
        {
            GeoCoordinateWatcher geoWatcher = new GeoCoordinateWatcher();
            watcher = geoWatcher;
            latitude = 0;
            longitude = 0;
            bool isKnown = geoWatcher.TryStart(false, timeout) && !geoWatcher.Position.Location.IsUnknown;
            if (isKnown)
            {
                latitude = geoWatcher.Position.Location.Latitude;
                longitude = geoWatcher.Position.Location.Longitude;
            }
            geoWatcher.Stop();
            return isKnown;
        }
    }
}
