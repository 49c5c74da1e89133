/*
 * Holds a set of values (network and device ids, a command code, five byte parameters with five
 * check flags, and gateway, topic and address strings), with no logic beyond the properties.
 * Disposing it explicitly also disposes the attached AppSession; finalization does not.
 */
using System;
using System.Net;

namespace DeviceCommon
{
    public class WaitSession : IDisposable
    {
        private byte _waitNetid = 0;
        private byte _waitDevid = 0;
        private int _waitCommand = 0;
        /// <summary>
        /// Starts as true, unlike the other backing fields, which start at zero.
        /// </summary>
        private bool _watiforResponse = true;
        public WaitSession()
        {
        }
        /// <summary>
        /// Passes false so that myAppSession is left alone during finalization.
        /// </summary>
        ~WaitSession() //Destructor
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing the finalizer here keeps the cleanup from running a second time from the
            // finalizer thread.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit path disposes the session, and a null session is skipped. The
            // property is not cleared, so calling Dispose twice disposes the same session twice.
            if (disposing && myAppSession != null)
                myAppSession.Dispose();
        }

        public byte waitNetid
        {
            get { return this._waitNetid; }
            set { this._waitNetid = value; }
        }

        public byte waitDevid
        {
            get { return this._waitDevid; }
            set { this._waitDevid = value; }
        }

        public int waitCommand
        {
            get { return this._waitCommand; }
            set { this._waitCommand = value; }
        }

        public bool watiforResponse
        {
            get { return _watiforResponse; }
            set { this._watiforResponse = value; }
        }

        public string strTopic { get; set; }
        public string DeviceAddr { get; set; }
        public string strCheckIPAddress { get; set; }
        public Byte EndPoint { get; set; }
        public string MessageID { get; set; }
        public string gw_id { get; set; }
        public string strOid { get; set; }
        public string gw_idTmp { get; set; }
        public string gw_mac { get; set; }
        public string gw_macTmp { get; set; }
        public string strContext { get; set; }
        /// <summary>
        /// Whatever session is assigned here is disposed along with this object.
        /// </summary>
        public AppSession myAppSession { get; set; }
        public byte bytParam1 { get; set; }
        public byte bytParam2 { get; set; }
        public byte bytParam3 { get; set; }
        public byte bytParam4 { get; set; }
        public byte bytParam5 { get; set; }
        public bool isCheckF5orF8 { get; set; }
        public bool IsCheckParam1 { get; set; }
        public bool IsCheckParam2 { get; set; }
        public bool IsCheckParam3 { get; set; }
        public bool IsCheckParam4 { get; set; }
        public bool IsCheckParam5 { get; set; }
    }
}
