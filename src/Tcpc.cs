/*
 * Finds devices on the local network by UDP broadcast and keeps TCP connections to up to 50 of
 * them. The constructor records the addresses and masks of interfaces that are up, then starts a
 * background listener on UDP 3009 and a one-second timer. FindDevice broadcasts a search, and each
 * tagged reply is passed to the UI thread, which fills the link or PRC table and updates the
 * forms. Connect opens one TCP slot at a time and starts a worker that reads it. ExecuteReceive
 * sorts each read by its first bytes and hands it, again through BeginInvoke, to a form of the
 * owning Main.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace System_Controller
{
    public class Tcpc
    {
        /// <summary>
        /// Number of filled entries in link. InvokeMethod_Search writes at this index and then
        /// increments it; FindDevice and ClearLinkdata reset it to 0.
        /// </summary>
        public int IinkCnt = 0;
        /// <summary>
        /// Number of filled entries in PRC, kept the same way by InvokeMethod_PRC and reset by
        /// FindDevice.
        /// </summary>
        public int PRCCnt = 0;
        public byte[] tmpBuffer;
        public byte[] serialBuffer;
        BackgroundWorker bwReceiver;
        public bool ping_ok;
        /// <summary>
        /// addr and mask are parallel lists: entry k of mask is the mask of entry k of addr, and
        /// FindDevice walks them in step.
        /// </summary>
        public ArrayList addr;
        public ArrayList mask;
        public ArrayList iplist;
        public IPAddress ThisIP;
        public int serialLength;
        private int clientCnt = 0;
        /// <summary>
        /// Static, so the most recently constructed Tcpc sets the Main that every instance logs to
        /// and invokes on.
        /// </summary>
        private static Main p;
        /// <summary>
        /// Seconds left before the UDP listener is closed. FindDevice sets it to 5 and
        /// Timer_TickTask counts it down.
        /// </summary>
        private int rdCount = 0;

        /// <summary>
        /// One discovered device. The array sizes match what the search handlers copy: 8 ID bytes,
        /// 6 MAC bytes and 10 version bytes. Gateway and Subnet are not filled in this class.
        /// </summary>
        public class Link
        {
            public Link() 
            {
                DHCP = 1;
                IpAddress = null;
                Mac = new byte[6];
                Gateway = new byte[4];
                Subnet = new byte[4];
                ID = new byte[8];
                Version = new byte[10];
                SetID = 0;
            }

            public byte[] ID;
            public byte[] Mac;
            public byte[] Gateway;
            public byte[] Subnet;
            public byte[] Version;
            public byte DHCP;
            public byte SetID;
            public string IpAddress;
        }

        /// <summary>
        /// From the end of the constructor on, both tables hold 100 Link objects, so the handlers
        /// write into existing entries; they stop adding once the count reaches 100.
        /// </summary>
        public Link[] link = new Link[100];
        public Link[] PRC = new Link[100];
        UdpClient rclient;
        /// <summary>
        /// client, stream and ClientIPAddr are parallel by slot index; slots 0 to clientCnt-1 are
        /// the ones Connect has filled.
        /// </summary>
        private TcpClient[] client = new TcpClient[50];
        public int port = 5009;

        Thread receiveThread;
        public string[] ClientIPAddr = new string[50];
        private NetworkStream[] stream = new NetworkStream[50];
        public System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Tcpc(Main P)
        {
            p = P;
            for (int i = 0; i < 20; i++)
            {
                client[i] = null;
            }

            tmpBuffer = new byte[1512];
            addr = new ArrayList();
            mask = new ArrayList();
            serialBuffer = new byte[1512];

            foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                {
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ipInfo in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (ipInfo.IPv4Mask != null && (BitConverter.ToInt32(ipInfo.IPv4Mask.GetAddressBytes(), 0) & 0xffff) == 0xffff)
                        {
                            addr.Add(ipInfo.Address);
                            mask.Add(ipInfo.IPv4Mask);
                        }
                    }
                }
            }

            receiveThread = new Thread(new ThreadStart(ReceiveData));
            receiveThread.IsBackground = true;
            receiveThread.Start();

            // This is a Windows Forms timer, so Timer_TickTask runs on the UI thread once per
            // second.
            timer.Enabled = true;
            timer.Interval = 1000;
            timer.Tick += new EventHandler(Timer_TickTask);
            timer.Start();
            for (int i = 0; i < 100; i++)
            {
                link[i] = new Link();
                PRC[i] = new Link();
            }
        }

        /// <summary>
        /// s is logged as given and a null s is logged as an empty line; the a arguments are not
        /// formatted into it.
        /// </summary>
        private void log(string s = null, params object[] a)
        {
            if (s == null)
                p.Addlog("TCP", "");
            else
                p.Addlog("TCP", s);
        }

        /// <summary>
        /// Empties the device table before a new listing. The PRC table and PRCCnt are left as they
        /// are.
        /// </summary>
        public void ClearLinkdata()
        {
            IinkCnt = 0;
            for (int i = 0; i < 100; i++)
                link[i] = new Link();
        }

        /// <summary>
        /// True when slot c holds a TcpClient. The socket's state is not checked; Close sets the
        /// slot back to null.
        /// </summary>
        public Boolean Connected(int c)
        {
            if (client[c] != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Closes every filled slot below clientCnt and resets the count, so the next Connect
        /// starts again at slot 0. An exception stops the loop and skips the reset; the exception
        /// is logged.
        /// </summary>
        public void Close()
        {
            try
            {
                for (int i = 0; i < clientCnt; i++)
                {
                    if (client[i] != null)
                    {
                        stream[i].Close();
                        client[i].Close();
                        client[i] = null;
                    }
                }
                clientCnt = 0;
                
                log("Disconnected");
            }
            catch (Exception e)
            {
                log(e.Message);
            }
        }

        /// <summary>
        /// Five ticks after FindDevice, the UDP listener is closed, which ends the collection of
        /// search replies. FindDevice starts a new listener thread when the old one has ended.
        /// </summary>
        public void Timer_TickTask(object sender, EventArgs e)
        {
            if (rdCount > 0)
            {
                rdCount--;

                if (rdCount == 0 && rclient != null)
                    rclient.Close();
            }
        }

        /// <summary>
        /// Runs on the background thread. Each datagram on UDP port 3009 is checked for a four-byte
        /// tag and, if the tag matches, forwarded with BeginInvoke, because the handlers change
        /// forms owned by the UI thread. Other datagrams are dropped. An error in one receive is
        /// logged, and the loop continues while the socket exists.
        /// </summary>
        private void ReceiveData()
        {
            try
            {
                rclient = new UdpClient(3009);
                IPEndPoint groupEP = new IPEndPoint(IPAddress.Any, 3009);

                while (rclient.Client != null)
                {
                    try
                    {
                        Byte[] receiveBytes = rclient.Receive(ref groupEP);
                        string receivedData = System.Text.Encoding.UTF8.GetString(receiveBytes);
                        // The argument array is in MyDelegate's parameter order; a fresh Label
                        // fills the first parameter.
                        object[] v = { new Label(), receiveBytes, groupEP.Address };

                        if (receiveBytes[0] == 0x51 && receiveBytes[1] == 0x42 && receiveBytes[2] == 0x4F && receiveBytes[3] == 0x58)//QBOX
                        {
                            p.BeginInvoke(new MyDelegate(InvokeMethod_Search), v);
                        }
                        else if (receiveBytes[0] == 0x51 && receiveBytes[1] == 0x50 && receiveBytes[2] == 0x52 && receiveBytes[3] == 0x43)//QPRC
                        {
                            p.BeginInvoke(new MyDelegate(InvokeMethod_PRC), v);
                        }
                    }
                    catch (Exception e)
                    {
                        log(e.ToString());
                    }
                }
            }
            catch (Exception se)
            {
                log(se.ToString());
            }
        }

        /// <summary>
        /// Starts a search. It resets both counts, gives the listener five seconds, and sends a
        /// broadcast from the addr entry that matches myip. If no entry matches, nothing is sent.
        /// </summary>
        public void FindDevice(IPAddress myip)
        {
            IEnumerator mask_ = mask.GetEnumerator();
            IinkCnt = 0;
            PRCCnt = 0;
            rdCount = 5;

            if (receiveThread.IsAlive == false)
            {
                receiveThread = new Thread(new ThreadStart(ReceiveData));
                receiveThread.IsBackground = true;
                receiveThread.Start();
                while (receiveThread.IsAlive && (rclient == null || rclient.Client == null)) Thread.Sleep(1);
            }

            foreach (IPAddress netaddr in addr)
            {
                // Advances mask_ in step with the loop, so im is the mask of netaddr.
                mask_.MoveNext();
                IPAddress im = (IPAddress)mask_.Current;

                if (netaddr == myip)
                {
                    ThisIP = myip;
                    // The search goes out from the chosen address (any free port: 3009 is the
                    // receiver's), so it leaves through that address's interface.
                    IPEndPoint localpt=new IPEndPoint(myip,0);

                    UdpClient sd = new UdpClient(AddressFamily.InterNetwork);
                    IPEndPoint ep = new IPEndPoint(IPAddress.Broadcast, 3009);
                    try
                    {
                        sd.Client.Bind(localpt);
                        // The four ASCII bytes "wQBM" form the search request that goes to every
                        // host on port 3009.
                        byte[] send = System.Text.Encoding.ASCII.GetBytes("wQBM");
                        sd.Send(send, send.Length, ep);
                        sd.Close();
                    }
                    catch (Exception e)
                    {
                        log(e.ToString());
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Opens a TCP connection to server on port, using slot clientCnt. The connect is given 2
        /// seconds; on timeout the slot's client is closed, a message box is shown and false is
        /// returned. On success the stream is stored and a reader worker is started for the slot.
        /// </summary>
        public bool Connect(String server, String message)
        {
            // A client left in this slot by an earlier failed attempt is closed before the slot is
            // reused.
            if (client[clientCnt] != null)
            {
                client[clientCnt].Close();
            }

            if (server == null)
                return false;

            client[clientCnt] = new TcpClient();
            IAsyncResult result = client[clientCnt].BeginConnect(server, port, null, null);
            System.Threading.WaitHandle handle = result.AsyncWaitHandle;

            try
            {
                if (!result.AsyncWaitHandle.WaitOne(2000, false))
                {
                    client[clientCnt].Close();
                    MessageBox.Show("Target IP(" + server.ToString() + ") is the invalied address.", "Error", MessageBoxButtons.OK);
                    return false;
                }

                // Completes the connect; a refused or failed connection throws here and is caught
                // below, which returns false.
                client[clientCnt].EndConnect(result);
                ClientIPAddr[clientCnt] = server;
                p.Addlog("TCP", server + " Connected at port " + port);
                stream[clientCnt] = client[clientCnt].GetStream();

                if (bwReceiver != null)
                    bwReceiver.CancelAsync();
                bwConnector_DoWork();
                // Incremented only after bwConnector_DoWork, because that method picks the reader
                // by the current count.
                clientCnt++;
            }
            catch (Exception e)
            {
                log("{0},ArgumentNullException", e);
                return false;
            }
            finally
            {
                // Releases the wait handle on every path, including the early timeout return.
                handle.Close();
            }

            return true;
        }

        /// <summary>
        /// Frames command and data and writes them to every slot below clientCnt. The frame is FF
        /// FE, then the total length as low byte and high byte, then the command and its bitwise
        /// complement, then the data. Example: command 0x21 with 10 data bytes gives a length of
        /// 16, so the head is FF FE 10 00 21 DE. Returns false without sending when slot 0 is
        /// empty, and false when a write or null data throws.
        /// </summary>
        public bool SendIpBoard(byte command, byte[] data)
        {
            int cmdLen;
            byte[] sData;
            byte[] preCode = new byte[6] {0xFF, 0xFE, 0x00, 0x00, command, (byte)(~command)};

            try
            {
                if (!Connected(0))
                    return false;

                cmdLen = 6 + data.Length;
                sData = new byte[cmdLen];
                // The length counts the 6-byte head as well as the data.
                preCode[2] = (byte)(cmdLen);
                preCode[3] = (byte)(cmdLen >> 8);
                // 데이타 앞에 프리 코드 입력
                Buffer.BlockCopy(preCode, 0, sData, 0, 6);
                Buffer.BlockCopy(data, 0, sData, 6, data.Length);
                for (int i = 0; i < clientCnt; i++)
                {
                    stream[i].Write(sData, 0, sData.Length);
                }
                return true;
            }
            catch (Exception e)
            {
                log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the first Length bytes of data behind the ASCII tag "QBTM" to each connected slot
        /// below clientCnt. Nothing is sent while slot 0 is empty. A Length larger than data makes
        /// BlockCopy throw, which is logged and returns false.
        /// </summary>
        public bool SendSerial(byte[] data, int Length)
        {
            try
            {
                if (!Connected(0))
                    return false;
                int cmdLen = 4 + Length;
                byte[] sData = new byte[cmdLen];
                byte[] preCode = System.Text.Encoding.ASCII.GetBytes(new char[] { 'Q', 'B', 'T', 'M' }, 0, 4);
                // 데이타 앞에 프리 코드 입력
                Buffer.BlockCopy(preCode, 0, sData, 0, 4);
                Buffer.BlockCopy(data, 0, sData, 4, Length);
                for (int i = 0; i < clientCnt; i++)
                {
                    if (Connected(i))
                        stream[i].Write(sData, 0, sData.Length);
                }
                return true;
            }
            catch (Exception e)
            {
                log(e.Message);
                return false;
            }
        }

        public bool SendSerial(string IPAddr, byte[] data, int Length)
        {
            
            try 
            {
                if (!Connected(0))
                    return false;
                int cmdLen = 4 + Length;
                byte[] sData = new byte[cmdLen];
                byte[] preCode = System.Text.Encoding.ASCII.GetBytes(new char[] { 'Q', 'B', 'T', 'M' }, 0, 4);
                // 데이타 앞에 프리 코드 입력
                Buffer.BlockCopy(preCode, 0, sData, 0, 4);
                Buffer.BlockCopy(data, 0, sData, 4, Length);
                string IP = (string)IPAddr;
                // Only the text before the first '[' is compared with the stored slot addresses.
                // Example: "A[2]" matches a slot whose address is "A"; an IPAddr with no '[' is
                // compared whole.
                string[] tempSn = IP.Split('[');
                for (int i = 0; i < clientCnt; i++)
                {
                    
                    if (Connected(i))
                    {
                        if (tempSn[0] == ClientIPAddr[i])
                          stream[i].Write(sData, 0, sData.Length);
                    }
                    
                }
                return true;
            }
            catch (Exception e)
            {
                log(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Starts a new BackgroundWorker whose DoWork calls ReceivedData for slot clientCnt, using
        /// one StartReceive method per slot from 0 to 49. For a count of 50 or more, no handler is
        /// attached and the worker runs nothing.
        /// </summary>
        private void bwConnector_DoWork()
        {
            try
            {
                this.bwReceiver = new BackgroundWorker();
                this.bwReceiver.WorkerSupportsCancellation = true;
                if (clientCnt == 0)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive0);
                if (clientCnt == 1)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive1);
                if (clientCnt == 2)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive2);
                if (clientCnt == 3)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive3);
                if (clientCnt == 4)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive4);
                if (clientCnt == 5)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive5);
                if (clientCnt == 6)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive6);
                if (clientCnt == 7)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive7);
                if (clientCnt == 8)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive8);
                if (clientCnt == 9)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive9);
                if (clientCnt == 10)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive10);
                if (clientCnt == 11)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive11);
                if (clientCnt == 12)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive12);
                if (clientCnt == 13)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive13);
                if (clientCnt == 14)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive14);
                if (clientCnt == 15)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive15);
                if (clientCnt == 16)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive16);
                if (clientCnt == 17)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive17);
                if (clientCnt == 18)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive18);
                if (clientCnt == 19)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive19);
                if (clientCnt == 20)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive20);
                if (clientCnt == 21)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive21);
                if (clientCnt == 22)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive22);
                if (clientCnt == 23)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive23);
                if (clientCnt == 24)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive24);
                if (clientCnt == 25)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive25);
                if (clientCnt == 26)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive26);
                if (clientCnt == 27)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive27);
                if (clientCnt == 28)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive28);
                if (clientCnt == 29)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive29);
                if (clientCnt == 30)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive30);
                if (clientCnt == 31)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive31);
                if (clientCnt == 32)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive32);
                if (clientCnt == 33)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive33);
                if (clientCnt == 34)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive34);
                if (clientCnt == 35)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive35);
                if (clientCnt == 36)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive36);
                if (clientCnt == 37)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive37);
                if (clientCnt == 38)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive38);
                if (clientCnt == 39)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive39);
                if (clientCnt == 40)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive40);
                if (clientCnt == 41)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive41);
                if (clientCnt == 42)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive42);
                if (clientCnt == 43)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive43);
                if (clientCnt == 44)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive44);
                if (clientCnt == 45)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive45);
                if (clientCnt == 46)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive46);
                if (clientCnt == 47)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive47);
                if (clientCnt == 48)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive48);
                if (clientCnt == 49)
                    bwReceiver.DoWork += new DoWorkEventHandler(StartReceive49);
                bwReceiver.RunWorkerAsync();
                // Clears the shared tmpBuffer field; the reads themselves use buffers made in
                // ReceivedData.
                Array.Clear(tmpBuffer, 0, tmpBuffer.Length);
            }
            catch (Exception e) 
            {
                log(e.Message);
            }
        }

        /// <summary>Hands on one read; tmpBuffer is that read's own, so the handlers queued on the UI
        /// thread keep their bytes while the next read goes on.</summary>
        void ExecuteReceive(int readBytes, byte[] tmpBuffer)
        {
            try
            {
                // Serial data frame. serialLength is the number of bytes after the tag. Example: a
                // read of 20 bytes gives 16. Outside edit mode and above 15, the copy starts one
                // byte later, at offset 5, and takes 15 bytes, so the last byte of serialBuffer
                // stays 0. Otherwise all 16 bytes are copied from offset 4.
                if (tmpBuffer[0] == 0x51 && tmpBuffer[1] == 0x42 && tmpBuffer[2] == 0x54 && tmpBuffer[3] == 0x4D)//QBTM
                {
                    int serialLength = readBytes - 4;
                    byte[] serialBuffer = new byte[serialLength];

                    if (serialLength > 15 && !p.bEditMode)
                        Buffer.BlockCopy(tmpBuffer, 5, serialBuffer, 0, serialLength - 1);
                    else
                        Buffer.BlockCopy(tmpBuffer, 4, serialBuffer, 0, serialLength);
                    // Clears this read's buffer once its bytes are copied; serialBuffer is the
                    // array handed to the UI thread.
                    Array.Clear(tmpBuffer, 0, tmpBuffer.Length);
                    p.BeginInvoke(new Action<byte[]>(InvokeMethod_Serial), serialBuffer);
                }
                else if (tmpBuffer[0] == 0xFF && tmpBuffer[1] == 0xFE)
                {
                    // Accepts a board frame only when byte 5 is the complement of the command byte
                    // and the high length byte is at most 3. That keeps Length at most 1023, so
                    // tmpBuffer[Length] stays inside the 1512-byte buffer. Example: command 0x6E
                    // needs 0x91 in byte 5.
                    if (tmpBuffer[3] <= 3 && (byte)(tmpBuffer[5] ^ tmpBuffer[4]) == 0xFF)
                    {
                        // The length is read low byte first and includes the 6-byte head.
                        Int32 Length = tmpBuffer[2] + (tmpBuffer[3] * 256);
                        if (tmpBuffer[4] == 0x21 || tmpBuffer[4] == 0x23)
                            p.BeginInvoke(new Action<byte[]>(InvokeMethod_Eep), tmpBuffer);
                        else if (tmpBuffer[4] == 0x51)
                            p.BeginInvoke(new Action<byte[]>(InvokeMethod_IP_Config), tmpBuffer);
                        else if (tmpBuffer[4] == 0x6E)
                        {
                            // Puts a zero right after the frame's last byte.
                            tmpBuffer[Length] = 0;
                            p.BeginInvoke(new Action<byte[]>(InvokeMethod_Message), tmpBuffer);
                        }
                        else if (tmpBuffer[4] == 0x62)
                        {
                            // This command only gets its terminator; nothing is forwarded.
                            tmpBuffer[Length] = 0;
                        }
                        else
                        {
                            // Any other command that passed the checks goes to the FPGA download
                            // handler.
                            p.BeginInvoke(new Action<byte[]>(InvokeMethod_FPGA), tmpBuffer);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log(e.Message);
            }
        }

        /// <summary>
        /// Runs on the worker. It reads slot idx until the slot is emptied, the peer closes (a read
        /// returns 0) or Read throws. Each Read is passed on as one message, whatever its length.
        /// </summary>
        void ReceivedData(int idx)
        {
            while (Connected(idx))
            {
                int count = 0;
                byte[] tmpBuffer = new byte[1512];
                try
                {
                    count = stream[idx].Read(tmpBuffer, 0, (int)tmpBuffer.Length);

                    if (count == 0)
                        break;
                }
                catch
                {
                    break;
                }

                ExecuteReceive(count, tmpBuffer);
            }
        }

        /// <summary>
        /// One DoWork handler per slot, because bwConnector_DoWork attaches a handler without
        /// arguments and each handler must know its own slot index.
        /// </summary>
        void StartReceive0(object sender, DoWorkEventArgs e)
        {
            ReceivedData(0);
        }

        void StartReceive1(object sender, DoWorkEventArgs e)
        {
            ReceivedData(1);
        }

        void StartReceive2(object sender, DoWorkEventArgs e)
        {
            ReceivedData(2);
        }

        void StartReceive3(object sender, DoWorkEventArgs e)
        {
            ReceivedData(3);
        }
        void StartReceive4(object sender, DoWorkEventArgs e)
        {
            ReceivedData(4);
        }
        void StartReceive5(object sender, DoWorkEventArgs e)
        {
            ReceivedData(5);
        }
        void StartReceive6(object sender, DoWorkEventArgs e)
        {
            ReceivedData(6);
        }
        void StartReceive7(object sender, DoWorkEventArgs e)
        {
            ReceivedData(7);
        }
        void StartReceive8(object sender, DoWorkEventArgs e)
        {
            ReceivedData(8);
        }
        void StartReceive9(object sender, DoWorkEventArgs e)
        {
            ReceivedData(9);
        }
        void StartReceive10(object sender, DoWorkEventArgs e)
        {
            ReceivedData(10);
        }
        void StartReceive11(object sender, DoWorkEventArgs e)
        {
            ReceivedData(11);
        }
        void StartReceive12(object sender, DoWorkEventArgs e)
        {
            ReceivedData(12);
        }
        void StartReceive13(object sender, DoWorkEventArgs e)
        {
            ReceivedData(13);
        }
        void StartReceive14(object sender, DoWorkEventArgs e)
        {
            ReceivedData(14);
        }
        void StartReceive15(object sender, DoWorkEventArgs e)
        {
            ReceivedData(15);
        }
        void StartReceive16(object sender, DoWorkEventArgs e)
        {
            ReceivedData(16);
        }
        void StartReceive17(object sender, DoWorkEventArgs e)
        {
            ReceivedData(17);
        }
        void StartReceive18(object sender, DoWorkEventArgs e)
        {
            ReceivedData(18);
        }
        void StartReceive19(object sender, DoWorkEventArgs e)
        {
            ReceivedData(19);
        }
        void StartReceive20(object sender, DoWorkEventArgs e)
        {
            ReceivedData(20);
        }
        void StartReceive21(object sender, DoWorkEventArgs e)
        {
            ReceivedData(21);
        }
        void StartReceive22(object sender, DoWorkEventArgs e)
        {
            ReceivedData(22);
        }
        void StartReceive23(object sender, DoWorkEventArgs e)
        {
            ReceivedData(23);
        }
        void StartReceive24(object sender, DoWorkEventArgs e)
        {
            ReceivedData(24);
        }
        void StartReceive25(object sender, DoWorkEventArgs e)
        {
            ReceivedData(25);
        }
        void StartReceive26(object sender, DoWorkEventArgs e)
        {
            ReceivedData(26);
        }
        void StartReceive27(object sender, DoWorkEventArgs e)
        {
            ReceivedData(27);
        }
        void StartReceive28(object sender, DoWorkEventArgs e)
        {
            ReceivedData(28);
        }
        void StartReceive29(object sender, DoWorkEventArgs e)
        {
            ReceivedData(29);
        }
        void StartReceive30(object sender, DoWorkEventArgs e)
        {
            ReceivedData(30);
        }
        void StartReceive31(object sender, DoWorkEventArgs e)
        {
            ReceivedData(31);
        }
        void StartReceive32(object sender, DoWorkEventArgs e)
        {
            ReceivedData(32);
        }
        void StartReceive33(object sender, DoWorkEventArgs e)
        {
            ReceivedData(33);
        }
        void StartReceive34(object sender, DoWorkEventArgs e)
        {
            ReceivedData(34);
        }
        void StartReceive35(object sender, DoWorkEventArgs e)
        {
            ReceivedData(35);
        }
        void StartReceive36(object sender, DoWorkEventArgs e)
        {
            ReceivedData(36);
        }
        void StartReceive37(object sender, DoWorkEventArgs e)
        {
            ReceivedData(37);
        }
        void StartReceive38(object sender, DoWorkEventArgs e)
        {
            ReceivedData(38);
        }
        void StartReceive39(object sender, DoWorkEventArgs e)
        {
            ReceivedData(39);
        }
        void StartReceive40(object sender, DoWorkEventArgs e)
        {
            ReceivedData(40);
        }
        void StartReceive41(object sender, DoWorkEventArgs e)
        {
            ReceivedData(41);
        }
        void StartReceive42(object sender, DoWorkEventArgs e)
        {
            ReceivedData(42);
        }
        void StartReceive43(object sender, DoWorkEventArgs e)
        {
            ReceivedData(43);
        }
        void StartReceive44(object sender, DoWorkEventArgs e)
        {
            ReceivedData(44);
        }
        void StartReceive45(object sender, DoWorkEventArgs e)
        {
            ReceivedData(45);
        }
        void StartReceive46(object sender, DoWorkEventArgs e)
        {
            ReceivedData(46);
        }
        void StartReceive47(object sender, DoWorkEventArgs e)
        {
            ReceivedData(47);
        }
        void StartReceive48(object sender, DoWorkEventArgs e)
        {
            ReceivedData(48);
        }
        void StartReceive49(object sender, DoWorkEventArgs e)
        {
            ReceivedData(49);
        }

        /// <summary>
        /// Its parameters match the argument array built in ReceiveData.
        /// </summary>
        public delegate void MyDelegate(System.Windows.Forms.Label myl, Byte[] cc, IPAddress ip);
        public delegate void InvokeDelegate();

        /// <summary>
        /// Runs on the UI thread and passes the whole frame, head included.
        /// </summary>
        public void InvokeMethod_FPGA(byte[] tmpBuffer)
        {
            p.fFpgaFlash.DownLoadProcessing(tmpBuffer);
        }

        /// <summary>
        /// Example: length bytes 16 and 0 give 10 text bytes, decoded from offset 6.
        /// </summary>
        public void InvokeMethod_Message(byte[] tmpBuffer)
        {
            // The frame's length (low byte, high byte) counts its 6-byte head.
            string Message = System.Text.Encoding.UTF8.GetString(tmpBuffer, 6, tmpBuffer[2] + (tmpBuffer[3] * 256) - 6);
            p.fFpgaFlash.Addlog("QBOX", Message);
        }

        public void InvokeMethod_Serial(byte[] serialBuffer)
        {
            p.InvokeMethod_Serial(serialBuffer);
        }

        /// <summary>
        /// Both network forms get the same whole frame, head included.
        /// </summary>
        public void InvokeMethod_IP_Config(byte[] tmpBuffer)
        {
            p.fNetworkConfig.SetDataFromAspboard(tmpBuffer);
            p.fNetwork.SetDataFromAspboard(tmpBuffer);
        }

        /// <summary>
        /// Runs on the UI thread. It accepts a 12-byte reply (tag plus 8 ID bytes) or one of at
        /// least 30 bytes. The longer reply adds the MAC at offset 12, DHCP at 18, SetID at 19 and
        /// 10 version bytes at 20. Replies of 13 to 29 bytes, and any reply once the table is full,
        /// are only logged.
        /// </summary>
        public void InvokeMethod_Search(System.Windows.Forms.Label myl, Byte[] cc, IPAddress ip)
        {
            System.Text.Encoding encodingObj = System.Text.Encoding.ASCII;
            char[] chars = new char[encodingObj.GetCharCount(cc, 0, cc.Length)];
            encodingObj.GetChars(cc, 0, cc.Length, chars, 0);
            string resStr = new string(chars);
            log(resStr + ":" + ip.ToString());
            if (IinkCnt >= link.Length || cc.Length < 12 || (cc.Length > 12 && cc.Length < 30))
                return;
            Array.Copy(cc, 4, link[IinkCnt].ID, 0, 8);
            link[IinkCnt].IpAddress = ip.ToString();
            if (cc.Length > 12)
            {
                Array.Copy(cc, 12, link[IinkCnt].Mac, 0, 6);
                // DHCP and SetID come from the ASCII-decoded chars, so a byte above 127 arrives as
                // 63.
                link[IinkCnt].DHCP = (byte)chars[18];
                link[IinkCnt].SetID = (byte)chars[19];
                Array.Copy(cc, 20, link[IinkCnt].Version, 0, 10);
            }
            // Each form gets the index before IinkCnt is incremented, so link at that index is the
            // entry just filled.
            p.fNetwork.AddList(IinkCnt);
            p.fFpgaFlash.AddList(IinkCnt);
            p.fFlashExpress.AddList(IinkCnt);
            p.fInstallAssistant.AddList(IinkCnt);
            p.fPRC400.AddList(IinkCnt);
            IinkCnt++;
            p.fAdd.AddDevice(cc, ip);
        }

        /// <summary>
        /// Runs on the UI thread. It needs at least 18 bytes: the tag, 8 ID bytes and 6 MAC bytes;
        /// any further bytes are ignored. A shorter reply, or any reply once the table is full, is
        /// only logged.
        /// </summary>
        public void InvokeMethod_PRC(System.Windows.Forms.Label myl, Byte[] cc, IPAddress ip)
        {
            System.Text.Encoding encodingObj = System.Text.Encoding.ASCII;
            char[] chars = new char[encodingObj.GetCharCount(cc, 0, cc.Length)];
            encodingObj.GetChars(cc, 0, cc.Length, chars, 0);
            string resStr = new string(chars);
            log(resStr + ":" + ip.ToString());

            if (PRCCnt >= PRC.Length || cc.Length < 18)
                return;

            Array.Copy(cc, 4, PRC[PRCCnt].ID, 0, 8);
            PRC[PRCCnt].IpAddress = ip.ToString();
            Array.Copy(cc, 12, PRC[PRCCnt].Mac, 0, 6);
          
            p.fPRC400.AddPrcList(PRCCnt);
            PRCCnt++;
        }

        /// <summary>
        /// Copies 768 bytes after the 6-byte head into the PRC400 buffer, then runs the parser
        /// chosen by the command byte, 0x21 or 0x23. Read buffers are always 1512 bytes, so the
        /// copy takes 768 bytes whatever the frame's length.
        /// </summary>
        public void InvokeMethod_Eep(byte[] tmpBuffer)
        {
            Buffer.BlockCopy(tmpBuffer, 6, p.fPRC400.PRC400Eep, 0, 768);
            if (tmpBuffer[4] == 0x21)
                p.fPRC400.ParseEepData();
            else if (tmpBuffer[4] == 0x23)
                p.fPRC400.ParseEepDataNet();
        }
    }
}
