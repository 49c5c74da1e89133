using System;
using System.Net;
using System.Net.Sockets;

namespace DeviceCommon
{
    /// <summary>
    /// Disposing releases nothing itself, so WorkSocket stays open unless closed elsewhere.
    /// </summary>
    public class AppSession : IDisposable
    {
        #region Fields

        /// <summary>
        /// Stays null until a datagram exchange sets it.
        /// </summary>
        public EndPoint UdpEndPoint = null;

        #endregion
        public AppSession()        {        }

        ~AppSession()        {            Dispose(false);        }
        /// <summary>
        /// SuppressFinalize stops the finalizer from running after an explicit Dispose.
        /// </summary>
        public void Dispose()        {            Dispose(true);            GC.SuppressFinalize(this);        }
        /// <summary>
        /// Subclasses release resources here; disposing is true from Dispose() and false from the
        /// finalizer, where managed members such as WorkSocket must not be touched.
        /// </summary>
        protected virtual void Dispose(bool disposing)        {        }

        #region Properties

        /// <summary>
        /// Gets or sets the work socket.
        /// </summary>
        /// <value>The work socket.</value>
        public Socket WorkSocket { get; set; }

        /// <summary>
        ///  時間.
        /// </summary>
        public DateTime ReceivedTime { get; set; }
        
        /// <summary>
        /// byte資料
        /// </summary>
        public byte[] BytesData { get; set; }
        /// <summary>
        /// 傳送回來的資料
        /// </summary>
        public string strContext { get; set; }
        /// <summary>
        /// 紀錄來自搜尋回來的資料(從站資料)
        /// </summary>
        public bool isSearchedSlave { get; set; }
        /// <summary>
        /// 接收的長度
        /// </summary>
        public int ReceiveLength { get; set; }

        /// <summary>
        /// 來源IP
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// 目的IP
        /// </summary>
        public string DesIPAddress { get; set; }

        /// <summary>
        /// Port
        /// </summary>
        public string Port { get; set; }
        #endregion
    }
}
