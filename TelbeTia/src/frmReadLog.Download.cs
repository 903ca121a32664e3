/*
 * Pulls the stored records out of every configured logger in turn and writes them to the local
 * database, to MySQL, or to both. Parallel lists indexed by dIndex describe each device; for each
 * one the method opens an RTU, ASCII or TCP Modbus link, reads the record count and asks the
 * logger where each target's last stored time falls. It then reads fixed-size blocks by writing a
 * start index and reading a register window, decodes them per model and hands each record to
 * DL_Database or DatabaseMySQL. The shared flags finish, finish_data and Retry2 steer stopping and
 * retries, while fm.ReadLogIsGoing and bLogging mark the run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using Modbus.Device;
using MySql.Data.MySqlClient;
using System.IO.Ports;

namespace TelbeTia
{
    public partial class frmReadLog : Form
    {
        //프로그램 중간에 Runtime 에러 발생으로 인한 로거 읽기 중단시 오류 최소화 하도록 때문에 수정.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]    //메소드 자동 INLINE 방지
        private void ReadDataIntoDatabase()
        {
            // Logging interval in seconds for DL313 devices, set from the interval code read from
            // the logger. The DL313 resume step divides the time gap by it, and the DL313 block
            // loop steps each record's timestamp by it.
            double last_Temp = 0;
            string strTemp, strHumi, strTdew, strTset, strTempSur, strTempAct, strTemp2, strTdew2;
            string strUSensor, strCO2, strExt1, strExt2, strExt3;
            string strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2;
            string strW1, strW2, strW3, strW4, strW5, strCount, strAccum;
            string mac1;
            // Set false at the start of each block attempt and true once a record of that block
            // has been handed to a database call. It is then passed, with the block start and
            // record total, to the SetDataCount variant of the model.
            bool finish_data = false;
            // Holds the first hex field of a reply in the serial count path.
            int retry2 = 0;
            // Counts failed block attempts for the whole device, not for each block. It is reset
            // only when a new device starts, so four failures anywhere in one device's read leave
            // only one more before the read is abandoned.
            int Retry2 = 0;
            // Counts failed record-count requests for the current device. The failure seen with
            // Retry at 4 logs the error and gives up, so each count request gets five tries one
            // second apart.
            int Retry = 0;
            // Ends the per-pass while loop. Each block loop also checks it at the top of every
            // iteration, so a give-up in the catch stops the remaining blocks of that pass.
            bool finish = false;
            // Scratch date parts shared by every decoder below. Each packed date register carries
            // two parts, high byte first, and the year byte is always added to 2000.
            int y, m, d, h, min, s;

            // Raised for the whole run. The matching reset is the last statement of the method,
            // after every device has been handled.
            fm.ReadLogIsGoing = true;

            // The opening block records each device's MAC and alias in optime_mac_list before any
            // reading starts. listMAC and listAlias_true are read by the same index as listIP, so
            // both must hold at least listIP.Count entries.
            MySqlConnection conn;
            //MySQL 연결 검사 후 MAC 주소와 별명 기록
            //MAC 주소가 없으면 추가, 있으면 update 실행
            if (Update_MySQL)
            {
                //Program 설정에서 MySQL 설정값 가져오기
                MySQLServer = project.GetSystem("MySQLServer");
                MySQLUser = project.GetSystem("MySQLUser");
                MySQLPass = project.GetSystem("MySQLPass");
                MySQLDBName = project.GetSystem("MySQLDBName");
                MySQLPort = project.GetSystem("MySQLPort");
                // The connection string uses the Server, Port, Uid, Pwd and Database keys of
                // MySql.Data, with each value taken as text from the system settings just read.
                string tConn = "Server=" + MySQLServer + ";Port=" + MySQLPort + ";Uid=" + MySQLUser + ";Pwd=" + MySQLPass + ";Database=" + MySQLDBName;
                conn = new MySqlConnection(tConn);
                // Any failure in this block, from opening the connection to the last insert, lands
                // in the empty catch below. The registration is then dropped without a message and
                // the reading continues.
                try
                {
                    conn.Open();
                    MySqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "Set Names utf8";     //한글 깨짐 방지
                    cmd.ExecuteNonQuery();

                    //mac 주소와 별명을 Database에 optime_mac_list에 기록
                    for (int i = 0; i < listIP.Count; i++)
                    {
                        //mac주소가 있지 않으면, 그 주소를 추가.
                        cmd.CommandText = "SELECT * FROM optime_mac_list WHERE mac_address= @mac";
                        // The single command object is reused for every statement, so its
                        // parameter list is cleared first. Otherwise values added for an earlier
                        // device or statement would stay attached.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@mac", listMAC[i]);
                        // The reader is closed in both branches before the same connection runs
                        // another command, because MySql.Data allows only one open reader per
                        // connection.
                        MySqlDataReader rdr = cmd.ExecuteReader();
                        // HasRows alone decides between insert and update, so a MAC that is
                        // already present keeps one row and only its alias changes.
                        if (!rdr.HasRows)
                        {
                            rdr.Close();
                            //쿼리문 실행
                            cmd.CommandText = "INSERT INTO optime_mac_list (mac_address, alias) VALUES (@mac, @alias)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@mac", listMAC[i]);
                            cmd.Parameters.AddWithValue("@alias", listAlias_true[i]);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            rdr.Close();
                            // Rewrites the alias of an existing MAC with the text from
                            // listAlias_true. The log lines further down use listAlias instead.
                            cmd.CommandText = "UPDATE optime_mac_list SET alias = @alias where mac_address = @mac";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@alias", listAlias_true[i]);
                            cmd.Parameters.AddWithValue("@mac", listMAC[i]);
                            cmd.ExecuteNonQuery();
                        }

                    }

                }
                catch (Exception) { }
                finally
                {
                    // Closed whether or not the list was registered. The per-device MySQL work
                    // below goes through a separate DatabaseMySQL object rather than this connection.
                    conn.Close();
                }
            }

            // Carries the most recently decoded record time. The DL313 paths also use it as a
            // running timestamp that advances by one interval per record.
            DateTime last = new DateTime();

            // A fresh list is created at the start of each run, so nothing from a previous run
            // remains in it.
            log_100T = new List<string>();

            // Declared outside the device loop and reset at the start of each device, so a value
            // computed for one device does not carry over to the next.
            int rd_start = 0;
            //LIST 의 개수만큼 반복하여 설비정보 읽기 (시간, 온도, 습도)
            for (int dIndex = 0; dIndex < listIP.Count; dIndex++)
            {
                // One banner line per device in the run log, naming alias, model, MAC and gateway
                // flag before any connection is attempted.
                fm.log.WriteLine("=================" + listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + listMAC[dIndex].ToString() + " " + listtGW[dIndex].ToString() + " " + DateTime.Now.ToString() + "=================");
                // Every per-device counter and flag is reset here, so failures counted on one
                // device do not shorten the retries of the next.
                Retry2 = 0;
                finish = false;
                Retry = 0;
                rd_start = 0;
                time_errorlog = "";
                ErrorCount_openCOM = 0;
                // SetDeviceCount receives this device's index, and SetDataCount is given zero
                // counts and a false flag before the new device starts.
                SetDeviceCount(dIndex);
                SetDataCount(0L, 0L, false);
                //DL113/DL813 모델이 장치에 연결된 경우. 이전의 장비와 통신방법이 달라져 Exception Handle
                if (listName[dIndex] == "DL113" || listName[dIndex] == "DL813")
                    continue;

                //DB클래스 인스턴스 생성
                DL_Database db = new DL_Database(listMAC[dIndex], listName[dIndex], Update_MDB, listSlaveID[dIndex], listtGW[dIndex], fm.log);
                // A DL_Database is built for every device even when Update_MDB is off. Each later
                // use of db is guarded by Update_MDB or by the pass-0 check.
                db.project = project;
                //MySQL 생성
                MySQLServer = project.GetSystem("MySQLServer");
                MySQLUser = project.GetSystem("MySQLUser");
                MySQLPass = project.GetSystem("MySQLPass");
                MySQLDBName = project.GetSystem("MySQLDBName");
                MySQLPort = project.GetSystem("MySQLPort");
                DatabaseMySQL MySQL_DB = new DatabaseMySQL(listMAC[dIndex], listName[dIndex], Update_MySQL, MySQLServer, MySQLUser, MySQLPass, MySQLDBName, MySQLPort, listSlaveID[dIndex], listtGW[dIndex]);

                // When MySQL is enabled but its test fails, the whole run stops here, not just
                // this device. The error box is shown, the local database is disconnected,
                // bLogging and the button text are reset, and the method returns before any later
                // device.
                if (Update_MySQL)
                {
                    if (!MySQL_DB.testMySQL)
                    {
                        // The key aM_Failed is shared by every failure message in this method,
                        // each with a different default text. The defaults therefore show only
                        // while that key is absent from the language table.
                        MessageBox.Show(Language.GetValue("aM_Failed", "MySQL_1"),
                                             "",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.ServiceNotification);
                        if (Update_MDB)
                            db.Disconnect();
                        bLogging = false;
                        SetBtText(btStartText);
                        return;
                    }
                }

                // Gateway devices share one MAC, so the slave ID is appended to form the record
                // key: a MAC M with slave 3 gives M-3. Every database lookup and insert below uses
                // mac1, never the bare MAC.
                if (listtGW[dIndex])
                    mac1 = listMAC[dIndex] + "-" + Convert.ToString(listSlaveID[dIndex]);
                else
                    mac1 = listMAC[dIndex];

                // master, tcpclient and the comPort field start empty for each device. The cleanup
                // after the read therefore closes only what this device opened and never a port
                // left from the previous device.
                ModbusMaster master = null;
                TcpClient tcpclient = null;
                comPort = null;
                // Default slave 1 is replaced by the parse from the MAC text on the serial paths
                // or by listSlaveID on the TCP path.
                byte slaveID = 1;

                // RTU path: up to nine attempts to open the port, one second apart. Each attempt
                // rebuilds the SerialPort from this device's name, baud rate, parity, data bits
                // and stop bits.
                if (listProtocol[dIndex] == "RTU")
                {
                    while (ErrorCount_openCOM < 9)
                    {
                        try
                        {
                            // The slave ID is the text after the first '-' of the MAC entry, read
                            // as hexadecimal: an entry ending in -0A gives slave 10. With no '-',
                            // IndexOf returns -1, so the whole entry is parsed. A value above 255
                            // fails Convert.ToByte and counts as a failed attempt.
                            string chars = listMAC[dIndex].Substring(listMAC[dIndex].IndexOf("-") + "-".Length);
                            slaveID = System.Convert.ToByte(System.Convert.ToInt32(chars, 16));

                            //COM 포트 생성
                            comPort = new System.IO.Ports.SerialPort();
                            comPort.PortName = listIP[dIndex];
                            comPort.BaudRate = listBaudRate[dIndex];
                            comPort.Parity = listParity[dIndex];
                            comPort.DataBits = listDataBit[dIndex];
                            comPort.StopBits = listStopBit[dIndex];
                            //포트 설정정보("시스템 환경설정" 탭에서 불러오기)
                            comPort.ReadTimeout = int.Parse(project.GetSystem("TimeOut"));
                            if (comPort.IsOpen) comPort.Close();
                            while (!comPort.IsOpen) comPort.Open();
                        }
                        catch (Exception e)
                        {
                            System.Console.WriteLine("시리얼 포트 이용중 이상이 생겼습니다:" + e.Message);
                            if (ErrorCount_openCOM == 8)
                            {
                                time_errorlog = System.DateTime.Now.ToString();
                                fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + listIP[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Init_COM"), time_errorlog);
                                fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + listIP[dIndex].ToString() + " COM PORT FAIL(" + time_errorlog);
                            }
                            // Each failure adds one and waits a second. After the ninth failure
                            // the count is 9 and the while condition ends the loop.
                            ErrorCount_openCOM++;
                            Thread.Sleep(1000);
                            continue;
                        }
                        // Reached only after the port is open, leaving the retry loop with the
                        // count below 9.
                        break;
                    }

                    // Nine failures leave the count at exactly 9, and the device is skipped before
                    // any Modbus master exists.
                    if (ErrorCount_openCOM == 9)
                        continue;

                    //modbusMaster 생성
                    master = ModbusSerialMaster.CreateRtu(comPort);
                    master.Transport.Retries = 0;
                    master.Transport.ReadTimeout = 300;
                }
                else if (listProtocol[dIndex] == "ASCII")
                {
                    // ASCII path: the same nine-try pattern, but the port gets a 250000-byte read
                    // buffer, a 100 ms pause before opening and a flushed input buffer afterwards.
                    // No Modbus master is created on this path, which is why master.Dispose is
                    // skipped for ASCII in the cleanup.
                    while (true)
                    {
                        if (ErrorCount_openCOM >= 9)
                        {
                            break;
                        }
                        try
                        {
                            string chars = listMAC[dIndex].Substring(listMAC[dIndex].IndexOf("-") + "-".Length);
                            slaveID = System.Convert.ToByte(System.Convert.ToInt32(chars, 16));

                            comPort = new SerialPort();
                            comPort.PortName = listIP[dIndex];
                            comPort.BaudRate = listBaudRate[dIndex];
                            comPort.Parity = listParity[dIndex];
                            comPort.DataBits = listDataBit[dIndex];
                            comPort.StopBits = listStopBit[dIndex];
                            comPort.ReadTimeout = int.Parse(project.GetSystem("TimeOut"));
                            comPort.ReadBufferSize = 250000;
                            Thread.Sleep(100);
                            if (comPort.IsOpen) comPort.Close();
                            comPort.Open();
                            // Drops any bytes already waiting on the line, so the first reply read
                            // later is not mixed with earlier traffic.
                            comPort.DiscardInBuffer();
                            break;
                        }
                        catch (Exception e)
                        {
                            System.Console.WriteLine("시리얼 포트 이용중 이상이 생겼습니다:" + e.Message);
                            if (ErrorCount_openCOM == 8)
                            {
                                time_errorlog = System.DateTime.Now.ToString();
                                fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + listIP[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Init_COM"), time_errorlog);
                                fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + listIP[dIndex].ToString() + " COM PORT FAIL(" + time_errorlog);
                            }
                            ErrorCount_openCOM++;
                            Thread.Sleep(1000);
                        }
                    }

                    if (ErrorCount_openCOM == 5)
                        continue;
                }
                else
                {

                    // TCP path: the connection is started on port 502 and given five seconds. If
                    // it has not completed by then, the client is closed, the failure is logged
                    // with its time, and the device is skipped.
                    tcpclient = new TcpClient();
                    IAsyncResult result = tcpclient.BeginConnect(listIP[dIndex], 502, null, null);
                    result.AsyncWaitHandle.WaitOne(5000, true);
                    if (!result.IsCompleted)
                    {
                        tcpclient.Close();
                        time_errorlog = System.DateTime.Now.ToString();
                        fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "IP_Connect"), time_errorlog);
                        fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Ready Timeout(" + time_errorlog);
                        continue;
                    }

                    // The IP master uses a 5000 ms transport timeout and no transport retries. The
                    // slave ID comes from the device list rather than from the MAC text.
                    master = ModbusIpMaster.CreateIp(tcpclient);
                    master.Transport.Retries = 0;
                    master.Transport.ReadTimeout = 5000;
                    slaveID = listSlaveID[dIndex];
                }

                // Also covers the serial paths when all nine opening attempts failed, so no Modbus
                // request is sent to a port that never opened.
                if (ErrorCount_openCOM >= 9)
                    continue;

                //모드버스 명령어 실행시 오류 발생을 대비하여 Try & catch 적용 (명령어 전송 실패시 예외처리)
                try
                {
                    // Everything from here to the end of the data read runs under one handler. An
                    // exception rethrown by a local-database block, or raised by a resume request,
                    // lands there and ends this device's read.
                    fm.log.WriteLine("----------------RECORD COUNT----------------");
                    //레코드의 개수 - 설비정보 레코드의 개수
                    ushort[] recordCount = new ushort[2];
                    // Stays 0 when every count request fails, and a zero count skips the data read
                    // for this device entirely.
                    long recordFI = 0;
                    // DL313 keeps its count and settings near the top of the register map. The
                    // code reads the count at 0xFFF3, writes two zero words to 0xFFF7, then reads
                    // the interval code at 0xFFF5.
                    if (listName[dIndex] == "DL313")
                    {
                        while (true)
                        {
                            if (Retry == 5)
                            {
                                break;
                            }
                            try
                            {
                                ushort[] data = new ushort[2];

                                //레코드 총 개수 읽기
                                recordCount = master.ReadHoldingRegisters(slaveID, 0xFFF3, 2);
                                // Only the first of the two count registers is used for this
                                // model, so its count is limited to one 16-bit word.
                                recordFI = recordCount[0];
                                master.WriteMultipleRegisters(slaveID, 0xFFF7, data);
                                //read data interval
                                ushort[] data2 = master.ReadInputRegisters(slaveID, 0xFFF5, 1);

                                // The low byte of the interval code selects the interval in
                                // seconds: code 4 gives 300 and code 11 gives 86400. Any code not
                                // listed falls back to 10, so last_Temp is never 0 after a
                                // successful read.
                                switch ((ushort)(data2[0] & 0x00FF))
                                {
                                    case 0: last_Temp = 10; break;
                                    case 1: last_Temp = 20; break;
                                    case 2: last_Temp = 30; break;
                                    case 3: last_Temp = 60; break;
                                    case 4: last_Temp = 300; break;
                                    case 5: last_Temp = 600; break;
                                    case 6: last_Temp = 3600; break;
                                    case 7: last_Temp = 7200; break;
                                    case 8: last_Temp = 21600; break;
                                    case 9: last_Temp = 21600; break;
                                    case 10: last_Temp = 43200; break;
                                    case 11: last_Temp = 86400; break;
                                    default: last_Temp = 10; break;
                                }

                                break;
                            }
                            catch (Exception e)
                            {
                                System.Console.WriteLine(e.Message);
                                // The failure seen with Retry at 4 logs the error and breaks.
                                // recordFI then stays 0 and the data read is skipped.
                                if (Retry == 4)
                                {
                                    time_errorlog = System.DateTime.Now.ToString();
                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Init_COM"), time_errorlog);
                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                    break;
                                }
                                Retry++;
                                Thread.Sleep(1000);
                            }
                        }
                    }
                    else if (listName[dIndex] == "DL113")
                    {
                        while (true)
                        {
                            if (Retry == 5)
                            {
                                break;
                            }
                            try
                            {
                                string command = sendCommandToCOM(":" + slaveID.ToString("00") + "06003F0000/r/n");
                                string c1 = command.Substring(3, 4);
                                retry2 = System.Convert.ToInt32(c1, 16);
                                recordFI = System.Convert.ToInt32(c1, 16);
                                string command1 = sendCommandToCOM(":" + slaveID.ToString("00") + "0602310000/r/n").Substring(3, 2);
                                switch (command1)
                                {
                                    case "00":
                                        last_Temp = 10; break;
                                    case "01":
                                        last_Temp = 20; break;
                                    case "02":
                                        last_Temp = 30; break;
                                    case "03":
                                        last_Temp = 60; break;
                                    case "04":
                                        last_Temp = 300; break;
                                    case "05":
                                        last_Temp = 600; break;
                                    case "07":
                                        last_Temp = 1800; break;
                                    case "08":
                                        last_Temp = 3600; break;
                                    case "09":
                                        last_Temp = 7200; break;
                                    case "0A":
                                        last_Temp = 21600; break;
                                    case "0B":
                                        last_Temp = 43200; break;
                                    case "0C":
                                        last_Temp = 86400; break;
                                    default:
                                        last_Temp = 10; break;
                                }
                                string command2 = sendCommandToCOM(":" + slaveID.ToString("00") + "0602310000/r/n");
                                y = System.Convert.ToInt32(command2.Substring(3, 2), 16) + 2000;
                                m = System.Convert.ToInt32(command2.Substring(5, 2), 16);
                                d = System.Convert.ToInt32(command2.Substring(7, 2), 16);
                                h = System.Convert.ToInt32(command2.Substring(9, 2), 16);
                                min = System.Convert.ToInt32(command2.Substring(11, 2), 16);
                                s = System.Convert.ToInt32(command2.Substring(13, 2), 16);
                                last = new DateTime(y, m, d, h, min, s);
                                fm.log.WriteLine(recordFI + " / " + listName[dIndex] + " / " + last + "/");
                                break;
                            }
                            catch (Exception e)
                            {
                                System.Console.WriteLine(e.Message);
                                if (Retry == 4)
                                {
                                    time_errorlog = System.DateTime.Now.ToString();
                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Init_COM"), time_errorlog);
                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                    break;
                                }
                                Retry++;
                                Thread.Sleep(1000);
                            }
                        }
                    }
                    else
                    {
                        // All other models keep the record count in two holding registers at
                        // 0x036A, low word first. Failures follow the same five-try rule as the
                        // DL313 request.
                        while (true)
                        {
                            if (Retry == 5)
                            {
                                break;
                            }
                            //0x036A(870)는 설비정보 레코드의 개수에 대응하는 주소이며, 이를 수신
                            try
                            {
                                recordCount = master.ReadHoldingRegisters(slaveID, 0x036A, 2);
                                // Low word first: registers [0x0010, 0x0001] combine to
                                // 0x00010010, which is 65552 records.
                                recordFI = (UInt32)((recordCount[1] << 16) | recordCount[0]);
                                fm.log.WriteLine("RecordCount=" + recordFI);
                                break;
                            }
                            catch (Exception)
                            {
                                // The fifth failed count request ends the loop with recordFI at 0,
                                // so this device moves straight to cleanup.
                                if (Retry == 4)
                                {
                                    time_errorlog = System.DateTime.Now.ToString();
                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Init_COM"), time_errorlog);
                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                    break;
                                }
                                Retry++;
                                Thread.Sleep(1000);
                            }
                        }
                    }
                    Console.WriteLine("INDEX:" + dIndex.ToString() + "///RECORD COUNT 수신완료: recordCount=" + recordFI.ToString());
                    //데이터 수신 시작
                    if (recordFI > 0)
                    {
                        // A default DateTime, year 1, means nothing is stored yet. The checks
                        // below treat only a year after 2000 as a real last record and otherwise
                        // read the log from index 0.
                        DateTime DB_LastDateTime = new DateTime();
                        DateTime MySQL_LastDateTime = new DateTime();
                        string query_time = "";

                        //DB에 기록 - db, MySQL 각각 기록
                        if (Update_MDB) DB_LastDateTime = db.GetRecordLast(mac1);
                        // Each target keeps its own last time, so the local and MySQL passes can
                        // resume at different points in the logger memory.
                        if (Update_MySQL) MySQL_LastDateTime = MySQL_DB.GetRecordLast(mac1);
                        fm.log.WriteLine("DB_LastDateTime = " + DB_LastDateTime.Year.ToString() + "-" + DB_LastDateTime.Month.ToString() + "-" + DB_LastDateTime.Day.ToString());

                        // Record index at which the block reads begin. It stays 0 when no target
                        // holds a real last time, so a first run reads the whole log.
                        long spoof_start_address = 0;

                        Console.WriteLine("LOG UPDATE DB_LastDateTime2 = " + DB_LastDateTime.Year.ToString());

                        //DB와 MySQL 데이터 불러오기
                        for (int yearIndex = 0; yearIndex < 2; yearIndex++)
                        {
                            // Pass 0 writes to the local database and pass 1 to MySQL. Each pass
                            // works out its own start index and reads the logger again from that
                            // point.
                            finish = false;
                            while (!finish)
                            {
                                if (finish == true)
                                    break;

                                // Pass 1 is dropped when the MySQL test failed. Either pass is
                                // also dropped when its own target is turned off, so a run with
                                // only MySQL enabled skips straight to pass 1.
                                if ((yearIndex == 1) && (!MySQL_DB.testMySQL))
                                    break;

                                if ((yearIndex == 0 && !(Update_MDB)) ||
                                    yearIndex == 1 && !(Update_MySQL))
                                    break;

                                // A local database that did not open (its failure is logged by
                                // DL_Database) skips the local pass, so the MySQL pass still runs.
                                if ((yearIndex == 0) && (!db.IsOpen))
                                    break;

                                // DL313 resume: the logger clock is read and compared with the
                                // target's last stored time. The gap, counted in intervals,
                                // decides how far back to start.
                                if (((DB_LastDateTime.Year > 2000) || (MySQL_LastDateTime.Year > 2000)) && (listName[dIndex].IndexOf("DL313") > -1))
                                {
                                    //설비 readlog 시간
                                    ushort[] ser_data = master.ReadInputRegisters(slaveID, 0xFFF9, 6);

                                    // Each register packs two date parts, high byte first. For
                                    // example, a second register of 0x0F0E gives day 15 and hour
                                    // 14.
                                    y = ((ser_data[0] >> 8) + 2000);
                                    m = ser_data[0] & 0x00ff;
                                    d = (ser_data[1] >> 8);
                                    h = ser_data[1] & 0x00ff;
                                    min = (ser_data[2] >> 8);
                                    s = ser_data[2] & 0x00ff;
                                    last = new DateTime(y, m, d, h, min, s);

                                    //DB의 readlog 시간
                                    TimeSpan df;
                                    ushort[] ResultItemCount = new ushort[2];
                                    if ((yearIndex == 0) && (Update_MDB))
                                    {
                                        // df is the stored last time minus the logger clock, so it
                                        // is negative when the store is behind. A gap of 3600 s at
                                        // a 300 s interval gives rd_start -12.
                                        df = DB_LastDateTime - last;
                                        //로거 시간과 DB 시간의 차이로 읽어들여야하는 record의 개수계산.
                                        rd_start = System.Convert.ToInt32(df.TotalSeconds) / System.Convert.ToInt32(last_Temp);
                                    }

                                    if ((yearIndex == 1) && (Update_MySQL))
                                    {
                                        df = MySQL_LastDateTime - last;
                                        rd_start = System.Convert.ToInt32(df.TotalSeconds) / System.Convert.ToInt32(last_Temp);
                                    }
                                    // Only the low 16 bits of rd_start are written to 0xFFF7. The
                                    // value is then read back as a 32-bit start index, low word
                                    // first.
                                    ResultItemCount[0] = (ushort)rd_start;
                                    //계산된 item count 쓰기 후 확인.
                                    master.WriteMultipleRegisters(slaveID, 0xFFF7, ResultItemCount);

                                    ushort[] rCount2 = master.ReadHoldingRegisters(slaveID, 0xFFF7, 2);
                                    spoof_start_address = (UInt32)((rCount2[1] << 16) | rCount2[0]);
                                    // A read-back start above 4088 is replaced by 0, so reading
                                    // begins at the first stored record.
                                    if (spoof_start_address > 4088) spoof_start_address = 0;
                                    fm.log.WriteLine("START = " + spoof_start_address.ToString());

                                }
                                else if (((DB_LastDateTime.Year > 2000) || (MySQL_LastDateTime.Year > 2000)) && (listName[dIndex] == "DL113"))
                                {
                                    string s_etmp = sendCommandToCOM(":" + slaveID.ToString("00") + "0602310000/r/n");
                                    y = (System.Convert.ToInt32(s_etmp.Substring(3, 2), 16)) + 2000;
                                    m = System.Convert.ToInt32(s_etmp.Substring(5, 2), 16);
                                    d = System.Convert.ToInt32(s_etmp.Substring(7, 2), 16);
                                    h = System.Convert.ToInt32(s_etmp.Substring(9, 2), 16);
                                    min = System.Convert.ToInt32(s_etmp.Substring(11, 2), 16);
                                    s = System.Convert.ToInt32(s_etmp.Substring(13, 2), 16);
                                    last = new DateTime(y, m, d, h, min, s);

                                    if ((yearIndex == 0) && (Update_MDB))
                                    {
                                        rd_start = System.Convert.ToInt32((DB_LastDateTime - last).TotalSeconds) / System.Convert.ToInt32(last_Temp);
                                    }

                                    if ((yearIndex == 1) && (Update_MySQL))
                                    {
                                        rd_start = System.Convert.ToInt32((MySQL_LastDateTime - last).TotalSeconds) / System.Convert.ToInt32(last_Temp);
                                    }

                                }
                                //DB의 마지막 readLog시간을 장비에 쓰고, 그 이후 레코드부터 수신
                                else if (((DB_LastDateTime.Year > 2000) || (MySQL_LastDateTime.Year > 2000)) && ((listName[dIndex] != "DL313") && (listName[dIndex] != "DL113")))
                                {
                                    // One set of six registers in calendar order is built from the
                                    // local last time, and another from the MySQL last time. The
                                    // pass decides which set is written to 0x0382.
                                    ushort[] tempDateTime = new ushort[6]{(ushort)DB_LastDateTime.Year, (ushort)DB_LastDateTime.Month,
                                        (ushort)DB_LastDateTime.Day, (ushort)DB_LastDateTime.Hour,
                                        (ushort)DB_LastDateTime.Minute, (ushort)DB_LastDateTime.Second};
                                    ushort[] tempDateTime2 = new ushort[6]{(ushort)MySQL_LastDateTime.Year, (ushort)MySQL_LastDateTime.Month,
                                        (ushort)MySQL_LastDateTime.Day, (ushort)MySQL_LastDateTime.Hour,
                                        (ushort)MySQL_LastDateTime.Minute, (ushort)MySQL_LastDateTime.Second};

                                    //DB의 마지막 readlog 시간을 start address로 지정.
                                    if ((yearIndex == 0) && (Update_MDB)) master.WriteMultipleRegisters(slaveID, 0x0382, tempDateTime);
                                    if ((yearIndex == 1) && (Update_MySQL)) master.WriteMultipleRegisters(slaveID, 0x0382, tempDateTime2);

                                    // The logger answers with a start index in two registers at
                                    // 0x0380, low word first. Values of 4294967294 or more are
                                    // replaced by 0, so reading begins at the first record.
                                    ushort[] RecordCount2 = master.ReadHoldingRegisters(slaveID, 0x0380, 2);
                                    spoof_start_address = (uint)((RecordCount2[1] << 16) | (RecordCount2[0]));
                                    if (!(spoof_start_address < 4294967294)) spoof_start_address = 0;
                                    Console.WriteLine("LOG_UPDATE //  RESET START COUNT:" + spoof_start_address.ToString());
                                    fm.log.WriteLine("START = " + spoof_start_address.ToString());
                                }

                                // The model is matched by substring in the order below, and the
                                // first branch whose text appears in the name wins. A name
                                // containing DL1050 is therefore taken by the DL1050 branch before
                                // the later DL105 branch, so a new model whose name contains
                                // another listed name has to be placed ahead of it.
                                if (listName[dIndex].IndexOf("DL303") > -1)
                                {
                                    // Nothing is read when the start index lies past the last full
                                    // block: with 100 records and start 90, 90 > 83 ends the pass.
                                    // The continue returns straight to the while test, so
                                    // UpdateQueryTime below is skipped for that pass.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // Blocks of 17 records: with recordFI 100 and start 0, j takes
                                    // 0, 17, 34, 51 and 68, the last value below 83.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        // finish is set only by the give-up path in the catch
                                        // below, which also leaves the inner while. This check
                                        // then ends the block loop.
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        // The low four bytes of j become two registers, low word
                                        // first on a little-endian host: j 65556 becomes [0x0014,
                                        // 0x0001].
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        // Retries the same block until it succeeds or the give-up
                                        // path runs, because j does not advance on failure.
                                        while (true)
                                        {
                                            try
                                            {
                                                // Writing the block start to 0x368 selects which
                                                // stored records appear from 0x1000. 17 records of 7
                                                // registers make the 119 read, inside the
                                                // 125-register limit of one Modbus read.
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 119);

                                                // The local inserts of one block share one
                                                // transaction, committed after all 17 records, so a
                                                // failed block leaves no partial rows in the local
                                                // database.
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Record layout: set temperature, surface
                                                    // temperature, humidity in hundredths, temperature,
                                                    // then three packed date registers.
                                                    double Tset0 = mbdata[i * 7] / 1.0;
                                                    double Temp_Sur = mbdata[i * 7 + 1] / 1.0;
                                                    double Humi = mbdata[i * 7 + 2] / 100.0;
                                                    double Temp;
                                                    // Raw values below 32767 are hundredths of a degree,
                                                    // while larger ones count down from 65535: 2534
                                                    // gives 25.34 and 65035 gives -5.00.
                                                    if (mbdata[i * 7 + 3] < 32767)
                                                        Temp = mbdata[i * 7 + 3] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 7 + 3]) / 100.0);

                                                    //계산식 적용.
                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // The dew point that is stored is Temp minus (100 −
                                                    // Humi)/5: Temp 25.00 and Humi 60.00 give 17.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The record time packs two parts per register, high
                                                    // byte first. An impossible value such as month 0
                                                    // makes the DateTime constructor throw, and the
                                                    // catch handles that like a failed read.
                                                    y = (mbdata[i * 7 + 4] >> 8) + 2000;
                                                    m = mbdata[i * 7 + 4] & 0x00ff;
                                                    d = (mbdata[i * 7 + 5] >> 8);
                                                    h = mbdata[i * 7 + 5] & 0x00ff;
                                                    min = mbdata[i * 7 + 6] >> 8;
                                                    s = mbdata[i * 7 + 6] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTempSur = Temp_Sur.ToString();
                                                    strTset = Tset0.ToString();
                                                    // Format 0.0# keeps one or two decimals: 45.5 prints
                                                    // as 45.5, 45.56 as 45.56 and 45 as 45.0.
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                    {
                                                        // The local call takes the surface temperature
                                                        // before the set temperature, the same order as
                                                        // the CL203 call to this method.
                                                        db.AddData_DL303(mac1, last, strTempSur, strTset, strHumi, strTemp, strTdew);
                                                    }
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                    }
                                                }

                                                // Committed only after all 17 records of the block
                                                // have been added.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Hands the block start, the record total and
                                                // finish_data to SetDataCount_DL303, the variant
                                                // also used by the other 17-record models.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The first four failures of the device are counted.
                                                // The fifth, seen with Retry2 at 4, logs the error
                                                // with its time and sets finish, which stops the
                                                // block loop.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // On the local pass a failure rolls back the open
                                                // block and rethrows, so the outer handler ends this
                                                // device's read. Only the MySQL pass waits a second
                                                // and tries the same block again.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL302") > -1)
                                {
                                    // Blocks of 20: with recordFI 100 the last start allowed is
                                    // below 80, so a start index of 85 ends this pass at once and
                                    // skips UpdateQueryTime.
                                    if (spoof_start_address > recordFI - 20)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // For recordFI 100 and start 0, j runs 0, 20, 40 and 60, and
                                    // each value selects one 20-record window.
                                    for (long j = spoof_start_address; j < recordFI - 20; j += 20)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        // j becomes two registers, low word first, so j 40 is
                                        // written as [40, 0].
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            // Cleared on every attempt, so a retried block reports
                                            // data only after its own records have been handed on.
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 20 records of 6 registers: surface temperature,
                                                // humidity, temperature and three packed date
                                                // registers, 120 registers in one read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 120);
                                                // Pass 0 opens the block's transaction only after
                                                // the window has been read successfully.
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 20; i++)
                                                {
                                                    double Temp_Sur = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Example values: raw 1850 gives 18.50, and raw
                                                    // 65335 gives -2.00.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // The stored dew point follows the same rule as the
                                                    // other models: Temp 20.00 and Humi 80.00 give
                                                    // 16.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date sits in registers 3 to 5 of each
                                                    // 6-register record: year byte and month, day and
                                                    // hour, minute and second.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    // The surface temperature is stored without a format
                                                    // string, so a whole raw value such as 23 prints as
                                                    // 23.
                                                    strTempSur = Temp_Sur.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    // The local call is the plain AddData, which also
                                                    // receives the log writer. The MySQL call is
                                                    // AddData_DL302 with the same four values and the
                                                    // text timestamp.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData(mac1, last, strTempSur, strHumi, strTemp, strTdew, fm.log);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL302(mac1, query_time, strTempSur, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // The local block is committed only after all 20
                                                // records have been added.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // SetDataCount is the variant shared by most of the
                                                // 20-record models.
                                                SetDataCount(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The same give-up rule as every block loop: the
                                                // fifth failure of the device logs the error and
                                                // stops the pass.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows to the
                                                // outer handler, while the MySQL pass sleeps a
                                                // second and repeats the block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL304") > -1)
                                {
                                    // Blocks of 20, with the same guard: a start index past
                                    // recordFI − 20 reads nothing and skips UpdateQueryTime.
                                    if (spoof_start_address > recordFI - 20)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j steps by 20, so recordFI 61 with start 0 gives j 0, 20 and
                                    // 40.
                                    for (long j = spoof_start_address; j < recordFI - 20; j += 20)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                // The same 0x368 window write and 120-register read
                                                // as DL302. Here the first register of each record
                                                // is decoded as Ext1.
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 120);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 20; i++)
                                                {
                                                    // Ext1 is taken as a whole raw value, with no
                                                    // scaling.
                                                    double Ext1 = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Raw temperature 3000 gives 30.00, and 64535 gives
                                                    // -10.00.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // The stored dew point is Temp − (100 − Humi)/5:
                                                    // Temp 30.00 and Humi 50.00 give 20.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date occupies registers 3 to 5 of each record,
                                                    // high byte first in each register.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strExt1 = Ext1.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    // Stored through the CL205 calls in both databases.
                                                    // The local call takes humidity, temperature, Ext1
                                                    // and dew point, while the MySQL call takes Ext1
                                                    // first, so each argument list must match its own
                                                    // method.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL205(mac1, last, strHumi, strTemp, strExt1, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL205(mac1, query_time, strExt1, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // One transaction per 20-record block on the local
                                                // pass.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Hands the block start, the total and finish_data
                                                // to the shared 20-record SetDataCount.
                                                SetDataCount(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure for the device gives up, logs
                                                // its time and sets finish.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // Rolls back and rethrows on the local pass, so the
                                                // outer handler ends this device's read there.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL113") > -1)
                                {
                                    if (!(rd_start < recordFI))
                                    {
                                        finish = true;
                                        continue;
                                    }
                                    while (true)
                                    {
                                        try
                                        {
                                            SetDataCountDL100(rd_start, recordFI);
                                            string command1 = Read100TLogComm(":" + slaveID.ToString("00") + "3F0000/r/n", retry2);
                                            string command2 = command1.Remove(0, 1);
                                            string[] stack100Tlog = command2.Split(new char[] { '%' });
                                            last = last.AddSeconds((rd_start + 1) * last_Temp);
                                            if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();
                                            for (int j = rd_start; j < recordFI; j++)
                                            {
                                                double temperature = System.Convert.ToDouble(stack100Tlog[j].Substring(1, 5));
                                                double humidity = System.Convert.ToDouble(stack100Tlog[j].Substring(7, 5));
                                                strTemp = temperature.ToString("0.0#");
                                                strHumi = humidity.ToString("0.0#");
                                                if ((yearIndex == 0) && (Update_MDB)) db.AddData_DL100T485(mac1, strHumi, strTemp, last);
                                                if ((yearIndex == 1) && (Update_MySQL))
                                                {
                                                    query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                    MySQL_DB.AddData_DL100T485(mac1, query_time, strHumi, strTemp);
                                                }
                                                last = last.AddSeconds(last_Temp);
                                                if ((yearIndex == 0) && (Update_MDB)) db.Commit();
                                                SetDataCountDL100(j, recordFI);
                                            }
                                            break;
                                        }
                                        catch (Exception)
                                        {
                                            if (Retry2 >= 4)
                                            {
                                                time_errorlog = System.DateTime.Now.ToString();
                                                fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                finish = true;
                                                break;
                                            }
                                            Retry2++;
                                            if ((yearIndex == 0) && (Update_MDB))
                                            {
                                                db.Rollback();
                                                throw;
                                            }
                                            Thread.Sleep(1000);
                                        }
                                    }

                                }
                                else if (listName[dIndex].IndexOf("DL313") > -1)
                                {
                                    // Blocks of 20: a start index beyond recordFI − 20 ends the
                                    // pass without reading and without UpdateQueryTime.
                                    if (spoof_start_address > recordFI - 20)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // Timestamps for this model are not taken from the records.
                                    // The logger clock is read here and then moved by (rd_start +
                                    // 1) intervals: with rd_start -12 and a 300 s interval, the
                                    // first record is placed 3300 s before the clock.
                                    ushort[] tempDateTime = master.ReadInputRegisters(slaveID, 0xFFF9, 6);

                                    // The clock registers pack two parts each, high byte first:
                                    // 0x1E2D in the third register gives minute 30 and second 45.
                                    y = (tempDateTime[0] >> 8) + 2000;
                                    m = tempDateTime[0] & 0x00ff;
                                    d = (tempDateTime[1] >> 8);
                                    h = tempDateTime[1] & 0x00ff;
                                    min = (tempDateTime[2] >> 8);
                                    s = tempDateTime[2] & 0x00ff;
                                    last = new DateTime(y, m, d, h, min, s);
                                    last = last.AddSeconds((rd_start + 1.0) * last_Temp);

                                    // With recordFI 65 and start 0, j runs 0, 20 and 40.
                                    for (long j = spoof_start_address; j < recordFI - 20; j += 20)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        // j becomes two registers, low word first, and is written
                                        // to 0xFFF7 rather than to 0x368.
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);

                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                // For this model the block start goes to 0xFFF7, and
                                                // the window is 80 input registers at 0x010F: 20
                                                // records of 4 registers each.
                                                master.WriteMultipleRegisters(slaveID, 0xFFF7, sa_lo1);
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x010F, 80);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 20; i++)
                                                {
                                                    // Humidity sits in the second register of each
                                                    // record, after the temperature. Only the first two
                                                    // of the four registers are decoded.
                                                    double Humi = mbdata[i * 4 + 1] / 100.0;

                                                    double Temp;
                                                    // Raw 2210 gives 22.10 and raw 65435 gives -1.00,
                                                    // using the same rule as the other models.
                                                    if (mbdata[i * 4] < 32767)
                                                        Temp = mbdata[i * 4] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 4]) / 100.0);

                                                    // Both values keep one or two decimals: 55.2 prints
                                                    // as 55.2.
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    // Stored through the DL100T485 calls in both
                                                    // databases, using the running timestamp.
                                                    if ((yearIndex == 0) && (Update_MDB)) db.AddData_DL100T485(mac1, strHumi, strTemp, last);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL100T485(mac1, query_time, strHumi, strTemp);
                                                    }

                                                    // Each record moves the running time on by one
                                                    // interval, so a 20-record block at 300 s spans 6000
                                                    // s and the next block carries on from there.
                                                    last = last.AddSeconds(last_Temp);
                                                    finish_data = true;

                                                }
                                                // The local block is committed after its 20 records.
                                                if ((yearIndex == 0) && (Update_MDB)) db.Commit();

                                                // Uses the shared 20-record SetDataCount with the
                                                // block start and the total.
                                                SetDataCount(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device ends the pass with
                                                // finish set.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows. A MySQL
                                                // retry repeats the block, and the running timestamp
                                                // keeps advancing from where the failed attempt left
                                                // it.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL301") > -1)
                                {
                                    // Blocks of 20, with the usual guard ending the pass when the
                                    // start lies beyond the last full block.
                                    if (spoof_start_address > recordFI - 20)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 20, so each window starts where the previous
                                    // one ended.
                                    for (long j = spoof_start_address; j < recordFI - 20; j += 20)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                // The window holds 20 records of 6 registers: set
                                                // temperature, humidity, temperature and three date
                                                // registers.
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 120);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 20; i++)
                                                {
                                                    // The set temperature is a whole raw value with no
                                                    // scaling.
                                                    double Tset0 = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Signed decode: raw 1505 gives 15.05, and raw 65525
                                                    // gives -0.10.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 15.05 and Humi 75.00 give a stored dew point
                                                    // of 10.05.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 3 to 5 of the record, two
                                                    // parts per register.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    // The set temperature is stored without a format
                                                    // string, unlike humidity, temperature and dew
                                                    // point.
                                                    strTset = Tset0.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    // Both databases use their DL301 calls, with the set
                                                    // temperature placed before humidity.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL301(mac1, last, strTset, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL301(mac1, query_time, strTset, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // One transaction per block on the local pass.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared 20-record SetDataCount.
                                                SetDataCount(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure for the device gives up and logs
                                                // its time.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows, while the
                                                // MySQL pass retries the same window after a second.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                //DL101 - 20 레코드
                                else if (listName[dIndex].IndexOf("DL101") > -1)
                                {
                                    // Blocks of 20; a start past recordFI − 20 finishes the pass
                                    // without reading.
                                    if (spoof_start_address > recordFI - 20)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // For recordFI 100, j takes 0, 20, 40 and 60.
                                    for (long j = spoof_start_address; j < recordFI - 20; j += 20)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 20 records of 5 registers make the 100 read:
                                                // humidity, temperature and three date registers.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 100);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 20; i++)
                                                {
                                                    // Humidity comes first in this layout, in
                                                    // hundredths: raw 6025 gives 60.25.
                                                    double Humi = mbdata[i * 5] / 100.0;
                                                    double Temp;
                                                    // Temperature is in the second register and uses the
                                                    // same signed rule: raw 64935 gives -6.00.
                                                    if (mbdata[i * 5 + 1] < 32767)
                                                        Temp = mbdata[i * 5 + 1] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 5 + 1]) / 100.0);

                                                    // The date is in registers 2 to 4 of each 5-register
                                                    // record.
                                                    y = (mbdata[i * 5 + 2] >> 8) + 2000;
                                                    m = mbdata[i * 5 + 2] & 0x00ff;
                                                    d = (mbdata[i * 5 + 3] >> 8);
                                                    h = mbdata[i * 5 + 3] & 0x00ff;
                                                    min = mbdata[i * 5 + 4] >> 8;
                                                    s = mbdata[i * 5 + 4] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    // No dew point is computed for this model, so only
                                                    // humidity and temperature are stored.
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");

                                                    // The local call is AddData_DL101, and the MySQL
                                                    // pass goes through AddData_DL100T485 with the same
                                                    // two values.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                    {
                                                        db.AddData_DL101(mac1, last, strHumi, strTemp);
                                                    }
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL100T485(mac1, query_time, strHumi, strTemp);
                                                    }
                                                    finish_data = true;
                                                }
                                                // The local block commit happens after all 20
                                                // records.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Uses the SetDataCountDL101 variant with the block
                                                // start, the total and finish_data.
                                                SetDataCountDL101(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device ends the pass and
                                                // is logged.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows to the
                                                // outer handler.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL1020") > -1)
                                {
                                    // Blocks of 7: with recordFI 50 the start must not exceed 43,
                                    // or the pass finishes without reading.
                                    if (spoof_start_address > recordFI - 7)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j steps by 7, so recordFI 30 with start 0 gives 0, 7, 14 and
                                    // 21.
                                    for (long j = spoof_start_address; j < recordFI - 7; j += 7)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                // The window holds 7 records of 14 registers, 98 in
                                                // all, chosen by the start index written to 0x368.
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 98);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 7; i++)
                                                {
                                                    // Record layout: actual temperature, humidity,
                                                    // temperature, three date registers, then eight
                                                    // unscaled values from PrtUnit to U2.
                                                    double Temp_Act = mbdata[i * 14] / 1.0;
                                                    double Humi = mbdata[i * 14 + 1] / 100.0;
                                                    double Temp;
                                                    // Signed temperature: raw 2700 gives 27.00, and raw
                                                    // 64035 gives -15.00.
                                                    if (mbdata[i * 14 + 2] < 32767)
                                                        Temp = mbdata[i * 14 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 14 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 27.00 and Humi 55.00 give a stored dew point
                                                    // of 18.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date sits in registers 3 to 5 of the 14, ahead
                                                    // of the eight trailing values.
                                                    y = (mbdata[i * 14 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 14 + 3] & 0x00ff;
                                                    d = (mbdata[i * 14 + 4] >> 8);
                                                    h = mbdata[i * 14 + 4] & 0x00ff;
                                                    min = mbdata[i * 14 + 5] >> 8;
                                                    s = mbdata[i * 14 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    // Registers 6 to 13 are stored as whole raw numbers,
                                                    // each converted with the default ToString.
                                                    double PrtUnit = mbdata[i * 14 + 6] / 1.0;
                                                    double C1 = mbdata[i * 14 + 7] / 1.0;
                                                    double C2 = mbdata[i * 14 + 8] / 1.0;
                                                    double R1 = mbdata[i * 14 + 9] / 1.0;
                                                    double R2 = mbdata[i * 14 + 10] / 1.0;
                                                    double R3 = mbdata[i * 14 + 11] / 1.0;
                                                    double U1 = mbdata[i * 14 + 12] / 1.0;
                                                    double U2 = mbdata[i * 14 + 13] / 1.0;

                                                    strTempAct = Temp_Act.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();

                                                    // Both calls take the same fourteen values in the
                                                    // same order after the key and time.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL1020(mac1, last, strTempAct, strHumi, strTemp,
                                                                          strTdew, strPrtUnit, strC1, strC2,
                                                                          strR1, strR2, strR3, strU1, strU2);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL1020(mac1, query_time, strTempAct, strHumi, strTemp,
                                                                                strTdew, strPrtUnit, strC1, strC2,
                                                                                strR1, strR2, strR3, strU1, strU2);
                                                    }
                                                    finish_data = true;
                                                }

                                                // The seven records of a block are committed
                                                // together on the local pass.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // The 7-record models share SetDataCount_DL1023.
                                                SetDataCount_DL1023(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device ends the pass.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows, while the
                                                // MySQL pass retries the same window.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL1022") > -1)
                                {
                                    // Blocks of 7, with a start past recordFI − 7 ending the pass.
                                    if (spoof_start_address > recordFI - 7)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // With recordFI 22 and start 0, j takes 0, 7 and 14.
                                    for (long j = spoof_start_address; j < recordFI - 7; j += 7)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                // 7 records of 15 registers make the 105 read.
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 105);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 7; i++)
                                                {
                                                    // Record layout: actual temperature, surface
                                                    // temperature, humidity, temperature, three date
                                                    // registers and eight unscaled values.
                                                    double Temp_Act = mbdata[i * 15] / 1.0;
                                                    double Temp_Sur = mbdata[i * 15 + 1] / 1.0;
                                                    double Humi = mbdata[i * 15 + 2] / 100.0;
                                                    double Temp;
                                                    // Signed decode at register 3 of the record: raw
                                                    // 1200 gives 12.00.
                                                    if (mbdata[i * 15 + 3] < 32767)
                                                        Temp = mbdata[i * 15 + 3] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 15 + 3]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 12.00 and Humi 90.00 give a stored dew point
                                                    // of 10.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 4 to 6 of each record.
                                                    y = (mbdata[i * 15 + 4] >> 8) + 2000;
                                                    m = mbdata[i * 15 + 4] & 0x00ff;
                                                    d = (mbdata[i * 15 + 5] >> 8);
                                                    h = mbdata[i * 15 + 5] & 0x00ff;
                                                    min = mbdata[i * 15 + 6] >> 8;
                                                    s = mbdata[i * 15 + 6] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    // Registers 7 to 14 carry PrtUnit, C1, C2, R1 to R3,
                                                    // U1 and U2 as raw numbers.
                                                    double PrtUnit = mbdata[i * 15 + 7] / 1.0;
                                                    double C1 = mbdata[i * 15 + 8] / 1.0;
                                                    double C2 = mbdata[i * 15 + 9] / 1.0;
                                                    double R1 = mbdata[i * 15 + 10] / 1.0;
                                                    double R2 = mbdata[i * 15 + 11] / 1.0;
                                                    double R3 = mbdata[i * 15 + 12] / 1.0;
                                                    double U1 = mbdata[i * 15 + 13] / 1.0;
                                                    double U2 = mbdata[i * 15 + 14] / 1.0;

                                                    strTempAct = Temp_Act.ToString();
                                                    strTempSur = Temp_Sur.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();

                                                    // Both calls put the surface temperature before the
                                                    // actual temperature, followed by the same thirteen
                                                    // values.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL1022(mac1, last, strTempSur, strTempAct, strHumi, strTemp,
                                                                          strTdew, strPrtUnit, strC1, strC2,
                                                                          strR1, strR2, strR3, strU1, strU2);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL1022(mac1, query_time, strTempSur, strTempAct, strHumi, strTemp,
                                                                                strTdew, strPrtUnit, strC1, strC2,
                                                                                strR1, strR2, strR3, strU1, strU2);
                                                    }
                                                    finish_data = true;
                                                }
                                                // One local transaction per 7-record block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared 7-record SetDataCount_DL1023.
                                                SetDataCount_DL1023(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The give-up rule is the same as in every other
                                                // block loop.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows to end the
                                                // device read.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL1023") > -1)
                                {
                                    // Blocks of 7: a start index beyond recordFI − 7 ends the pass
                                    // without UpdateQueryTime.
                                    if (spoof_start_address > recordFI - 7)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j moves one 7-record window at a time.
                                    for (long j = spoof_start_address; j < recordFI - 7; j += 7)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 7 records of 16 registers make the 112 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 112);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 7; i++)
                                                {
                                                    //SV
                                                    double Temp_Act = mbdata[i * 16] / 1.0;
                                                    // After the actual temperature come the set
                                                    // temperature and the surface temperature, all three
                                                    // unscaled.
                                                    double Tset0 = mbdata[i * 16 + 1] / 1.0;
                                                    double Temp_Sur = mbdata[i * 16 + 2] / 1.0;
                                                    double Humi = mbdata[i * 16 + 3] / 100.0;
                                                    double Temp;
                                                    // The temperature is the fifth register of the
                                                    // record: raw 1875 gives 18.75.
                                                    if (mbdata[i * 16 + 4] < 32767)
                                                        Temp = mbdata[i * 16 + 4] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 16 + 4]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 18.75 and Humi 70.00 give a stored dew point
                                                    // of 12.75.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 5 to 7 of the 16.
                                                    y = (mbdata[i * 16 + 5] >> 8) + 2000;
                                                    m = mbdata[i * 16 + 5] & 0x00ff;
                                                    d = (mbdata[i * 16 + 6] >> 8);
                                                    h = mbdata[i * 16 + 6] & 0x00ff;
                                                    min = mbdata[i * 16 + 7] >> 8;
                                                    s = mbdata[i * 16 + 7] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    // Registers 8 to 15 hold the eight trailing raw
                                                    // values.
                                                    double PrtUnit = mbdata[i * 16 + 8] / 1.0;
                                                    double C1 = mbdata[i * 16 + 9] / 1.0;
                                                    double C2 = mbdata[i * 16 + 10] / 1.0;
                                                    double R1 = mbdata[i * 16 + 11] / 1.0;
                                                    double R2 = mbdata[i * 16 + 12] / 1.0;
                                                    double R3 = mbdata[i * 16 + 13] / 1.0;
                                                    double U1 = mbdata[i * 16 + 14] / 1.0;
                                                    double U2 = mbdata[i * 16 + 15] / 1.0;

                                                    strTempAct = Temp_Act.ToString();
                                                    strTempSur = Temp_Sur.ToString();
                                                    strTset = Tset0.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // Both calls take surface temperature, actual
                                                    // temperature and set temperature in that order,
                                                    // followed by the rest.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL1023(mac1, last, strTempSur, strTempAct, strTset, strHumi, strTemp,
                                                                          strTdew, strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL1023(mac1, query_time, strTempSur, strTempAct, strTset, strHumi, strTemp,
                                                                                strTdew, strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    }
                                                    finish_data = true;
                                                }
                                                // The block is committed once all seven records are
                                                // added.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // SetDataCount_DL1023 receives the block start and
                                                // the total.
                                                SetDataCount_DL1023(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure for the device ends the pass
                                                // with finish set.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows, while the
                                                // MySQL pass sleeps and retries.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL1025") > -1)
                                {
                                    // Blocks of 7, with the usual guard.
                                    if (spoof_start_address > recordFI - 7)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // With recordFI 15 and start 0, j takes 0 and 7.
                                    for (long j = spoof_start_address; j < recordFI - 7; j += 7)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                // 7 records of 15 registers make the 105 read, with
                                                // Ext1 where DL1022 has the surface temperature.
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 105);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 7; i++)
                                                {
                                                    // Record layout: actual temperature, Ext1, humidity,
                                                    // temperature, three date registers, then eight raw
                                                    // values.
                                                    double Temp_Act = mbdata[i * 15] / 1.0;
                                                    double Ext1 = mbdata[i * 15 + 1] / 1.0;
                                                    double Humi = mbdata[i * 15 + 2] / 100.0;
                                                    double Temp;
                                                    // Raw 63535 gives -20.00 and raw 500 gives 5.00.
                                                    if (mbdata[i * 15 + 3] < 32767)
                                                        Temp = mbdata[i * 15 + 3] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 15 + 3]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 5.00 and Humi 95.00 give a stored dew point
                                                    // of 4.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // Date registers 4 to 6, each split into high and
                                                    // low bytes.
                                                    y = (mbdata[i * 15 + 4] >> 8) + 2000;
                                                    m = mbdata[i * 15 + 4] & 0x00ff;
                                                    d = (mbdata[i * 15 + 5] >> 8);
                                                    h = mbdata[i * 15 + 5] & 0x00ff;
                                                    min = mbdata[i * 15 + 6] >> 8;
                                                    s = mbdata[i * 15 + 6] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    // Registers 7 to 14 are stored unscaled.
                                                    double PrtUnit = mbdata[i * 15 + 7] / 1.0;
                                                    double C1 = mbdata[i * 15 + 8] / 1.0;
                                                    double C2 = mbdata[i * 15 + 9] / 1.0;
                                                    double R1 = mbdata[i * 15 + 10] / 1.0;
                                                    double R2 = mbdata[i * 15 + 11] / 1.0;
                                                    double R3 = mbdata[i * 15 + 12] / 1.0;
                                                    double U1 = mbdata[i * 15 + 13] / 1.0;
                                                    double U2 = mbdata[i * 15 + 14] / 1.0;

                                                    strTempAct = Temp_Act.ToString();
                                                    strExt1 = Ext1.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();

                                                    // Both calls pass Ext1 before the actual
                                                    // temperature, in the same order.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL1025(mac1, last, strExt1, strTempAct, strHumi, strTemp,
                                                                          strTdew, strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL1025(mac1, query_time, strExt1, strTempAct, strHumi, strTemp,
                                                                                strTdew, strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per 7-record block on the local pass.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shares SetDataCount_DL1023 with the other 7-record
                                                // models.
                                                SetDataCount_DL1023(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up and logs
                                                // its time.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                //DL1038
                                else if (listName[dIndex].IndexOf("DL1038") > -1 || listName[dIndex].IndexOf("DL500-1-8") > -1)
                                {
                                    // Both DL1038 and DL500-1-8 names are read here in blocks of
                                    // 7. A start past recordFI − 7 ends the pass.
                                    if (spoof_start_address > recordFI - 7)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 7 per window.
                                    for (long j = spoof_start_address; j < recordFI - 7; j += 7)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 7 records of 17 registers make the 119 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 119);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();
                                                // Only the first block of the pass is dumped to the
                                                // log: the first register of each of the first three
                                                // records followed by its next 16. A layout change
                                                // can be checked against these raw values.
                                                if (j == spoof_start_address)
                                                {
                                                    fm.log.WriteLine("START INDEX = " + j.ToString());
                                                    fm.log.WriteLine("DATA1 = " + mbdata[0].ToString() + " : " + string.Join(", ", mbdata.Skip(1).Take(16)));
                                                    fm.log.WriteLine("DATA2 = " + mbdata[17].ToString() + " : " + string.Join(", ", mbdata.Skip(18).Take(16)));
                                                    fm.log.WriteLine("DATA3 = " + mbdata[34].ToString() + " : " + string.Join(", ", mbdata.Skip(35).Take(16)));
                                                }

                                                for (int i = 0; i < 7; i++)
                                                {
                                                    // Record layout: actual, set and surface
                                                    // temperatures, sensor unit, humidity, temperature,
                                                    // three date registers and eight raw values.
                                                    double Temp_Act = mbdata[i * 17] / 1.0;
                                                    double Tset0 = mbdata[i * 17 + 1] / 1.0;
                                                    double Temp_Sur = mbdata[i * 17 + 2] / 1.0;
                                                    //pv unit= unknown
                                                    double UnitSensor = mbdata[i * 17 + 3] / 1.0;
                                                    double Humi = mbdata[i * 17 + 4] / 100.0;
                                                    double Temp;
                                                    // The temperature is register 5 of the record: raw
                                                    // 2345 gives 23.45.
                                                    if (mbdata[i * 17 + 5] < 32767)
                                                        Temp = mbdata[i * 17 + 5] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 17 + 5]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 23.45 and Humi 65.00 give a stored dew point
                                                    // of 16.45.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    //기록 년월일 시간
                                                    y = (mbdata[i * 17 + 6] >> 8) + 2000;
                                                    m = mbdata[i * 17 + 6] & 0x00ff;
                                                    d = (mbdata[i * 17 + 7] >> 8);
                                                    h = mbdata[i * 17 + 7] & 0x00ff;
                                                    min = mbdata[i * 17 + 8] >> 8;
                                                    s = mbdata[i * 17 + 8] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    // Registers 9 to 16 carry PrtUnit through U2 as
                                                    // whole raw numbers.
                                                    double PrtUnit = mbdata[i * 17 + 9] / 1.0;
                                                    double C1 = mbdata[i * 17 + 10] / 1.0;
                                                    double C2 = mbdata[i * 17 + 11] / 1.0;
                                                    double R1 = mbdata[i * 17 + 12] / 1.0;
                                                    double R2 = mbdata[i * 17 + 13] / 1.0;
                                                    double R3 = mbdata[i * 17 + 14] / 1.0;
                                                    double U1 = mbdata[i * 17 + 15] / 1.0;
                                                    double U2 = mbdata[i * 17 + 16] / 1.0;

                                                    strTempAct = Temp_Act.ToString();
                                                    strTempSur = Temp_Sur.ToString();
                                                    strTset = Tset0.ToString();
                                                    strUSensor = UnitSensor.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();

                                                    // Like the raw dump, the decoded line is written
                                                    // only for the first block, once per record in that
                                                    // block.
                                                    if (j == spoof_start_address)
                                                        fm.log.WriteLine("READ_LOG//" + last.ToString("yyyy-MM-dd HH:mm:ss") + " //Temperature:" + strTempAct +
                                                                         " / " + strTempSur + " / " + strTset + " / " + strUSensor +
                                                                         " / " + strHumi + " / " + strTemp + " / " + strTdew +
                                                                         " / " + strPrtUnit + " / " + strC1 + " / " + strC2 + " / " + strR1 +
                                                                         " / " + strR2 + " / " + strR3 + " / " + strU1 + " / " + strU2);

                                                    // Unlike most local calls, AddData_DL1038 also
                                                    // receives the log writer.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL1038(mac1, last, strTempSur, strTempAct, strTset, strUSensor,
                                                                          strHumi, strTemp, strTdew, strPrtUnit, strC1,
                                                                          strC2, strR1, strR2, strR3, strU1, strU2, fm.log);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL1038(mac1, query_time, strTempSur, strTempAct, strTset, strUSensor,
                                                                                strHumi, strTemp, strTdew, strPrtUnit, strC1,
                                                                                strC2, strR1, strR2, strR3, strU1, strU2);
                                                    }

                                                    finish_data = true;
                                                }
                                                // The extra COMMIT log line appears only after the
                                                // first block of the pass.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Commit();

                                                    if (j == spoof_start_address)
                                                        fm.log.WriteLine("LOG_UPDATE//COMMIT");
                                                }

                                                // Uses SetDataCount_DL1038 with the block start, the
                                                // total and finish_data.
                                                SetDataCount_DL1038(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception e)
                                            {
                                                // The give-up log line for this model also includes
                                                // the full exception text.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog + "EXCEPTION:" + e.ToString());
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows to the
                                                // outer handler.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL1050") > -1)
                                {
                                    // Blocks of 20, with the usual guard ending the pass when the
                                    // start lies beyond the last full block.
                                    if (spoof_start_address > recordFI - 20)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // For recordFI 100 and start 20, j takes 20, 40 and 60.
                                    for (long j = spoof_start_address; j < recordFI - 20; j += 20)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 20 records of 6 registers: CO2, humidity,
                                                // temperature and three date registers.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 120);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 20; i++)
                                                {
                                                    // CO2 is kept in hundredths and printed without a
                                                    // format string: raw 45000 gives 450.
                                                    double CO2 = mbdata[i * 6] / 100.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Signed decode: raw 2100 gives 21.00.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 21.00 and Humi 40.00 give a stored dew point
                                                    // of 9.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // Date registers 3 to 5 of each record.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strCO2 = CO2.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    // Both databases use their DL1050 calls, with CO2
                                                    // placed before humidity.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL1050(mac1, last, strCO2, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL1050(mac1, query_time, strCO2, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // One transaction per block on the local pass.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared 20-record SetDataCount.
                                                SetDataCount(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL110") > -1)
                                {
                                    // Blocks of 17; a start past recordFI − 17 ends the pass.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // With recordFI 60 and start 0, j takes 0, 17 and 34.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 7 registers make the 119 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 119);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Humidity comes first, then temperature, then a
                                                    // 32-bit counter.
                                                    double Humi = mbdata[i * 7] / 100.0;
                                                    double Temp;
                                                    if (mbdata[i * 7 + 1] < 32767)
                                                        Temp = mbdata[i * 7 + 1] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 7 + 1]) / 100.0);
                                                    // The counter is two registers, low word first:
                                                    // 0x86A0 then 0x0001 give 0x000186A0, which is
                                                    // 100000.
                                                    double Counter = (uint)((mbdata[i * 7 + 3] << 16) | mbdata[i * 7 + 2]);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 24.00 and Humi 50.00 give a stored dew point
                                                    // of 14.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 4 to 6 of each record.
                                                    y = (mbdata[i * 7 + 4] >> 8) + 2000;
                                                    m = mbdata[i * 7 + 4] & 0x00ff;
                                                    d = (mbdata[i * 7 + 5] >> 8);
                                                    h = mbdata[i * 7 + 5] & 0x00ff;
                                                    min = mbdata[i * 7 + 6] >> 8;
                                                    s = mbdata[i * 7 + 6] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    // The counter is stored as a whole number with the
                                                    // default ToString.
                                                    strCount = Counter.ToString();

                                                    // Both calls take humidity, temperature, dew point
                                                    // and counter in that order.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL110(mac1, last, strHumi, strTemp, strTdew, strCount);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL110(mac1, query_time, strHumi, strTemp, strTdew, strCount);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per 17-record block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // This 17-record model uses the shared SetDataCount
                                                // rather than SetDataCount_DL303.
                                                SetDataCount(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure for the device ends the pass.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL120") > -1)
                                {
                                    // Blocks of 20, with the usual guard.
                                    if (spoof_start_address > recordFI - 20)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j moves by one 20-record window.
                                    for (long j = spoof_start_address; j < recordFI - 20; j += 20)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 20 records of 5 registers: a 32-bit counter
                                                // followed by three date registers.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 100);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 20; i++)
                                                {
                                                    // The counter comes low word first: registers 5 and
                                                    // 2 give 131077.
                                                    double Counter = (uint)((mbdata[i * 5 + 1] << 16) | mbdata[i * 5]);
                                                    // The date fills registers 2 to 4, and no
                                                    // temperature or humidity is read for this model.
                                                    y = (mbdata[i * 5 + 2] >> 8) + 2000;
                                                    m = mbdata[i * 5 + 2] & 0x00ff;
                                                    d = (mbdata[i * 5 + 3] >> 8);
                                                    h = mbdata[i * 5 + 3] & 0x00ff;
                                                    min = mbdata[i * 5 + 4] >> 8;
                                                    s = mbdata[i * 5 + 4] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strCount = Counter.ToString();

                                                    // Only the counter is stored, in both databases.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL120(mac1, last, strCount);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL120(mac1, query_time, strCount);
                                                    }
                                                    finish_data = true;
                                                }
                                                // One transaction per block on the local pass.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared 20-record SetDataCount.
                                                SetDataCount(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device ends the pass.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL100") > -1 || listName[dIndex].IndexOf("DL500-1-5T5H1CT") > -1)
                                {
                                    // DL100 and DL500-1-5T5H1CT names share this branch, in blocks
                                    // of 20.
                                    if (spoof_start_address > recordFI - 20)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // For recordFI 100, j takes 0, 20, 40 and 60.
                                    for (long j = spoof_start_address; j < recordFI - 20; j += 20)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // The request asks for 120 registers, but only the
                                                // first 100 are decoded, as 20 records of 5.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 120);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 20; i++)
                                                {
                                                    // Humidity first, then temperature, then three date
                                                    // registers.
                                                    double Humi = mbdata[i * 5] / 100.0;
                                                    double Temp;
                                                    // Signed decode: raw 65135 gives -4.00.
                                                    if (mbdata[i * 5 + 1] < 32767)
                                                        Temp = mbdata[i * 5 + 1] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 5 + 1]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp -4.00 and Humi 80.00 give a stored dew point
                                                    // of -8.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date sits in registers 2 to 4 of each record.
                                                    y = (mbdata[i * 5 + 2] >> 8) + 2000;
                                                    m = mbdata[i * 5 + 2] & 0x00ff;
                                                    d = (mbdata[i * 5 + 3] >> 8);
                                                    h = mbdata[i * 5 + 3] & 0x00ff;
                                                    min = mbdata[i * 5 + 4] >> 8;
                                                    s = mbdata[i * 5 + 4] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    // Both calls take humidity, temperature and dew
                                                    // point.
                                                    if ((yearIndex == 0) && (Update_MDB)) db.AddData_DL100(mac1, last, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL100(mac1, query_time, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // The local commit follows the 20 records.
                                                if ((yearIndex == 0) && (Update_MDB)) db.Commit();

                                                // Shared 20-record SetDataCount.
                                                SetDataCount(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL210") > -1)
                                {
                                    // Blocks of 17; a start past recordFI − 17 ends the pass.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j steps by 17 records per window.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 6 registers make the 102 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 102);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Actual temperature, humidity, temperature and
                                                    // three date registers.
                                                    double Temp_Act = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Raw 1999 gives 19.99.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 19.99 and Humi 85.00 give a stored dew point
                                                    // of 16.99.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 3 to 5.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTempAct = Temp_Act.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // Both calls take actual temperature, humidity,
                                                    // temperature and dew point.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL210(mac1, last, strTempAct, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL210(mac1, query_time, strTempAct, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // One transaction per 17-record block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Uses SetDataCount_DL303, shared by the 17-record
                                                // models.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device ends the pass.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL211") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // With recordFI 40 and start 0, j takes 0 and 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 7 registers make the 119 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 119);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Actual temperature, set temperature, humidity,
                                                    // temperature and three date registers.
                                                    double Temp_Act = mbdata[i * 7] / 1.0;
                                                    double Tset0 = mbdata[i * 7 + 1] / 1.0;
                                                    double Humi = mbdata[i * 7 + 2] / 100.0;
                                                    double Temp;
                                                    // The temperature is register 3: raw 2600 gives
                                                    // 26.00.
                                                    if (mbdata[i * 7 + 3] < 32767)
                                                        Temp = mbdata[i * 7 + 3] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 7 + 3]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 26.00 and Humi 45.00 give a stored dew point
                                                    // of 15.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 4 to 6.
                                                    y = (mbdata[i * 7 + 4] >> 8) + 2000;
                                                    m = mbdata[i * 7 + 4] & 0x00ff;
                                                    d = (mbdata[i * 7 + 5] >> 8);
                                                    h = mbdata[i * 7 + 5] & 0x00ff;
                                                    min = mbdata[i * 7 + 6] >> 8;
                                                    s = mbdata[i * 7 + 6] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTset = Tset0.ToString();
                                                    strTempAct = Temp_Act.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // Both calls put the set temperature before the
                                                    // actual temperature.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL211(mac1, last, strTset, strTempAct, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL211(mac1, query_time, strTset, strTempAct, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // SetDataCount_DL303 receives the block start and
                                                // the total.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure for the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL212") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 7 registers make the 119 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 119);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Actual temperature, surface temperature, humidity,
                                                    // temperature and three date registers.
                                                    double Temp_Act = mbdata[i * 7] / 1.0;
                                                    double Temp_Sur = mbdata[i * 7 + 1] / 1.0;
                                                    double Humi = mbdata[i * 7 + 2] / 100.0;
                                                    double Temp;
                                                    // Raw 64835 gives -7.00.
                                                    if (mbdata[i * 7 + 3] < 32767)
                                                        Temp = mbdata[i * 7 + 3] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 7 + 3]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp -7.00 and Humi 70.00 give a stored dew point
                                                    // of -13.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 4 to 6.
                                                    y = (mbdata[i * 7 + 4] >> 8) + 2000;
                                                    m = mbdata[i * 7 + 4] & 0x00ff;
                                                    d = (mbdata[i * 7 + 5] >> 8);
                                                    h = mbdata[i * 7 + 5] & 0x00ff;
                                                    min = mbdata[i * 7 + 6] >> 8;
                                                    s = mbdata[i * 7 + 6] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTempSur = Temp_Sur.ToString();
                                                    strTempAct = Temp_Act.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // Both calls put the surface temperature before the
                                                    // actual temperature.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL212(mac1, last, strTempSur, strTempAct, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL212(mac1, query_time, strTempSur, strTempAct, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // One transaction per block on the local pass.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared 17-record SetDataCount_DL303.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device ends the pass.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL213") > -1)
                                {
                                    // Blocks of 10: with recordFI 50 the start must not exceed 40.
                                    if (spoof_start_address > recordFI - 10)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // With recordFI 35 and start 0, j takes 0, 10 and 20.
                                    for (long j = spoof_start_address; j < recordFI - 10; j += 10)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 10 records of 8 registers make the 80 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 80);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 10; i++)
                                                {
                                                    // Actual, set and surface temperatures, humidity,
                                                    // temperature and three date registers.
                                                    double Temp_Act = mbdata[i * 8] / 1.0;
                                                    double Tset0 = mbdata[i * 8 + 1] / 1.0;
                                                    double Temp_Sur = mbdata[i * 8 + 2] / 1.0;
                                                    double Humi = mbdata[i * 8 + 3] / 100.0;
                                                    double Temp;
                                                    // The temperature is register 4 of the record: raw
                                                    // 2250 gives 22.50.
                                                    if (mbdata[i * 8 + 4] < 32767)
                                                        Temp = mbdata[i * 8 + 4] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 8 + 4]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 22.50 and Humi 60.00 give a stored dew point
                                                    // of 14.50.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 5 to 7.
                                                    y = (mbdata[i * 8 + 5] >> 8) + 2000;
                                                    m = mbdata[i * 8 + 5] & 0x00ff;
                                                    d = (mbdata[i * 8 + 6] >> 8);
                                                    h = mbdata[i * 8 + 6] & 0x00ff;
                                                    min = mbdata[i * 8 + 7] >> 8;
                                                    s = mbdata[i * 8 + 7] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTempSur = Temp_Sur.ToString();
                                                    strTset = Tset0.ToString();
                                                    strTempAct = Temp_Act.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // Both calls take surface, actual and set
                                                    // temperature in that order.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL213(mac1, last, strTempSur, strTempAct, strTset, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL213(mac1, query_time, strTempSur, strTempAct, strTset, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per 10-record block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Uses SetDataCount_CL213, the only 10-record
                                                // variant.
                                                SetDataCount_CL213(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL201") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 6 registers make the 102 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 102);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Set temperature, humidity, temperature and three
                                                    // date registers.
                                                    double Tset0 = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Raw 1000 gives 10.00.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 10.00 and Humi 100.00 give a stored dew point
                                                    // of 10.00, equal to the temperature.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 3 to 5.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTset = Tset0.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    // The local call takes humidity, temperature, set
                                                    // temperature and dew point, while the MySQL call
                                                    // takes the set temperature first.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL201(mac1, last, strHumi, strTemp, strTset, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL201(mac1, query_time, strTset, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // One transaction per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_DL303.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL202") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 6 registers make the 102 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 102);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Surface temperature, humidity, temperature and
                                                    // three date registers.
                                                    double Temp_Sur = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Raw 3550 gives 35.50.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 35.50 and Humi 30.00 give a stored dew point
                                                    // of 21.50.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 3 to 5.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTempSur = Temp_Sur.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    // The local pass uses the plain AddData with the log
                                                    // writer, and the MySQL pass uses AddData_DL302.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData(mac1, last, strTempSur, strHumi, strTemp, strTdew, fm.log);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL302(mac1, query_time, strTempSur, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_DL303.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device ends the pass.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL203") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 7 registers make the 119 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 119);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Set temperature, surface temperature, humidity,
                                                    // temperature and three date registers.
                                                    double Tset0 = mbdata[i * 7] / 1.0;
                                                    double Temp_Sur = mbdata[i * 7 + 1] / 1.0;
                                                    double Humi = mbdata[i * 7 + 2] / 100.0;
                                                    double Temp;
                                                    // Raw 65435 gives -1.00.
                                                    if (mbdata[i * 7 + 3] < 32767)
                                                        Temp = mbdata[i * 7 + 3] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 7 + 3]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp -1.00 and Humi 90.00 give a stored dew point
                                                    // of -3.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 4 to 6.
                                                    y = (mbdata[i * 7 + 4] >> 8) + 2000;
                                                    m = mbdata[i * 7 + 4] & 0x00ff;
                                                    d = (mbdata[i * 7 + 5] >> 8);
                                                    h = mbdata[i * 7 + 5] & 0x00ff;
                                                    min = mbdata[i * 7 + 6] >> 8;
                                                    s = mbdata[i * 7 + 6] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTempSur = Temp_Sur.ToString();
                                                    strTset = Tset0.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // Stored through the DL303 calls of both databases.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL303(mac1, last, strTempSur, strTset, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL303(mac1, query_time, strTempSur, strTset, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_DL303.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL204") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 7 registers make the 119 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 119);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Ext2, sensor unit, humidity, temperature and three
                                                    // date registers.
                                                    double Ext2 = mbdata[i * 7] / 1.0;
                                                    double UnitSensor = mbdata[i * 7 + 1] / 1.0;
                                                    double Humi = mbdata[i * 7 + 2] / 100.0;
                                                    double Temp;
                                                    // Raw 2900 gives 29.00.
                                                    if (mbdata[i * 7 + 3] < 32767)
                                                        Temp = mbdata[i * 7 + 3] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 7 + 3]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 29.00 and Humi 65.00 give a stored dew point
                                                    // of 22.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 4 to 6.
                                                    y = (mbdata[i * 7 + 4] >> 8) + 2000;
                                                    m = mbdata[i * 7 + 4] & 0x00ff;
                                                    d = (mbdata[i * 7 + 5] >> 8);
                                                    h = mbdata[i * 7 + 5] & 0x00ff;
                                                    min = mbdata[i * 7 + 6] >> 8;
                                                    s = mbdata[i * 7 + 6] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strExt2 = Ext2.ToString();
                                                    strUSensor = UnitSensor.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // The local call takes humidity and temperature
                                                    // before the sensor unit and Ext2, while the MySQL
                                                    // call takes the sensor unit and Ext2 first.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL204(mac1, last, strHumi, strTemp, strUSensor, strExt2, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL204(mac1, query_time, strUSensor, strExt2, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_DL303.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL205") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 6 registers make the 102 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 102);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Ext1, humidity, temperature and three date
                                                    // registers.
                                                    double Ext1 = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Raw 1650 gives 16.50.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 16.50 and Humi 55.00 give a stored dew point
                                                    // of 7.50.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 3 to 5.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strExt1 = Ext1.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // The local CL205 call takes Ext1 third, while the
                                                    // MySQL call takes it first.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL205(mac1, last, strHumi, strTemp, strExt1, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL205(mac1, query_time, strExt1, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_DL303.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL206") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 6 registers make the 102 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 102);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Ext3, humidity, temperature and three date
                                                    // registers.
                                                    double Ext3 = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Raw 64535 gives -10.00.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp -10.00 and Humi 75.00 give a stored dew point
                                                    // of -15.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 3 to 5.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strExt3 = Ext3.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // The local call takes Ext3 third, while the MySQL
                                                    // call takes it first.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL206(mac1, last, strHumi, strTemp, strExt3, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL206(mac1, query_time, strExt3, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_DL303.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL207") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 6 registers make the 102 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 102);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Ext2, humidity, temperature and three date
                                                    // registers.
                                                    double Ext2 = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Raw 2050 gives 20.50.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 20.50 and Humi 95.00 give a stored dew point
                                                    // of 19.50.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 3 to 5.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strExt2 = Ext2.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // The local call takes Ext2 third, while the MySQL
                                                    // call takes it first.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL207(mac1, last, strHumi, strTemp, strExt2, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL207(mac1, query_time, strExt2, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_DL303.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL208") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 6 registers make the 102 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 102);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Sensor unit, humidity, temperature and three date
                                                    // registers.
                                                    double UnitSensor = mbdata[i * 6] / 1.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Raw 1400 gives 14.00.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 14.00 and Humi 80.00 give a stored dew point
                                                    // of 10.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 3 to 5.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strUSensor = UnitSensor.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // The local call takes the sensor unit third, while
                                                    // the MySQL call takes it first.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL208(mac1, last, strHumi, strTemp, strUSensor, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL208(mac1, query_time, strUSensor, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_DL303.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL223") > -1)
                                {
                                    // Blocks of 6: with recordFI 30 the start must not exceed 24.
                                    if (spoof_start_address > recordFI - 6)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // With recordFI 20 and start 0, j takes 0, 6 and 12.
                                    for (long j = spoof_start_address; j < recordFI - 6; j += 6)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // Unlike most models, this one reads holding
                                                // registers. 6 records of 19 registers make 114.
                                                ushort[] mbdata = master.ReadHoldingRegisters(slaveID, 0x1000, 114);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 6; i++)
                                                {
                                                    // Set, surface and actual temperatures, humidity,
                                                    // two temperatures, two dew points, eight raw values
                                                    // and three date registers last.
                                                    double Tset0 = mbdata[i * 19] / 1.0;
                                                    double Temp_Sur = mbdata[i * 19 + 1] / 1.0;
                                                    double Temp_Act = mbdata[i * 19 + 2] / 1.0;
                                                    double Humi = mbdata[i * 19 + 3] / 100.0;
                                                    double Temp, Temp2, Tdew, Tdew2;
                                                    // Both temperatures and both dew points come from
                                                    // the logger and use the same signed rule, so no dew
                                                    // point is computed here: raw 64935 gives -6.00.
                                                    if (mbdata[i * 19 + 4] < 32767) Temp = mbdata[i * 19 + 4] / 100.0; else Temp = -((65535 - mbdata[i * 19 + 4]) / 100.0);
                                                    if (mbdata[i * 19 + 5] < 32767) Temp2 = mbdata[i * 19 + 5] / 100.0; else Temp2 = -((65535 - mbdata[i * 19 + 5]) / 100.0);
                                                    if (mbdata[i * 19 + 6] < 32767) Tdew = mbdata[i * 19 + 6] / 100.0; else Tdew = -((65535 - mbdata[i * 19 + 6]) / 100.0);
                                                    if (mbdata[i * 19 + 7] < 32767) Tdew2 = mbdata[i * 19 + 7] / 100.0; else Tdew2 = -((65535 - mbdata[i * 19 + 7]) / 100.0);
                                                    // Registers 8 to 15 are stored unscaled.
                                                    double PrtUnit = mbdata[i * 19 + 8] / 1.0;
                                                    double C1 = mbdata[i * 19 + 9] / 1.0;
                                                    double C2 = mbdata[i * 19 + 10] / 1.0;
                                                    double R1 = mbdata[i * 19 + 11] / 1.0;
                                                    double R2 = mbdata[i * 19 + 12] / 1.0;
                                                    double R3 = mbdata[i * 19 + 13] / 1.0;
                                                    double U1 = mbdata[i * 19 + 14] / 1.0;
                                                    double U2 = mbdata[i * 19 + 15] / 1.0;
                                                    // The date is in the last three registers, 16 to 18.
                                                    y = (mbdata[i * 19 + 16] >> 8) + 2000;
                                                    m = mbdata[i * 19 + 16] & 0x00ff;
                                                    d = (mbdata[i * 19 + 17] >> 8);
                                                    h = mbdata[i * 19 + 17] & 0x00ff;
                                                    min = mbdata[i * 19 + 18] >> 8;
                                                    s = mbdata[i * 19 + 18] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTempAct = Temp_Act.ToString();
                                                    strTempSur = Temp_Sur.ToString();
                                                    strTset = Tset0.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTemp2 = Temp2.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strTdew2 = Tdew2.ToString("0.0#");
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // Both calls take all eighteen values in the same
                                                    // order.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL223(mac1, last, strTempSur, strTempAct, strTset, strHumi, strTemp, strTemp2, strTdew, strTdew2,
                                                                         strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL223(mac1, query_time, strTempSur, strTempAct, strTset, strHumi, strTemp, strTemp2, strTdew, strTdew2,
                                                                               strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per 6-record block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Uses SetDataCount_CL223, the 6-record variant.
                                                SetDataCount_CL223(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL224") > -1)
                                {
                                    // Blocks of 6, with the usual guard.
                                    if (spoof_start_address > recordFI - 6)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 6.
                                    for (long j = spoof_start_address; j < recordFI - 6; j += 6)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // Holding registers again: 6 records of 19 make 114.
                                                ushort[] mbdata = master.ReadHoldingRegisters(slaveID, 0x1000, 114);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 6; i++)
                                                {
                                                    // Ext2, sensor unit and actual temperature replace
                                                    // the three leading temperatures of CL223, and the
                                                    // rest of the layout is the same.
                                                    double Ext2 = mbdata[i * 19] / 1.0;
                                                    double UnitSensor = mbdata[i * 19 + 1] / 1.0;
                                                    double Temp_Act = mbdata[i * 19 + 2] / 1.0;
                                                    double Humi = mbdata[i * 19 + 3] / 100.0;
                                                    double Temp, Temp2, Tdew, Tdew2;
                                                    // Logger-supplied temperatures and dew points share
                                                    // the signed rule: raw 2480 gives 24.80.
                                                    if (mbdata[i * 19 + 4] < 32767) Temp = mbdata[i * 19 + 4] / 100.0; else Temp = -((65535 - mbdata[i * 19 + 4]) / 100.0);
                                                    if (mbdata[i * 19 + 5] < 32767) Temp2 = mbdata[i * 19 + 5] / 100.0; else Temp2 = -((65535 - mbdata[i * 19 + 5]) / 100.0);
                                                    if (mbdata[i * 19 + 6] < 32767) Tdew = mbdata[i * 19 + 6] / 100.0; else Tdew = -((65535 - mbdata[i * 19 + 6]) / 100.0);
                                                    if (mbdata[i * 19 + 7] < 32767) Tdew2 = mbdata[i * 19 + 7] / 100.0; else Tdew2 = -((65535 - mbdata[i * 19 + 7]) / 100.0);
                                                    double PrtUnit = mbdata[i * 19 + 8] / 1.0;
                                                    double C1 = mbdata[i * 19 + 9] / 1.0;
                                                    double C2 = mbdata[i * 19 + 10] / 1.0;
                                                    double R1 = mbdata[i * 19 + 11] / 1.0;
                                                    double R2 = mbdata[i * 19 + 12] / 1.0;
                                                    double R3 = mbdata[i * 19 + 13] / 1.0;
                                                    double U1 = mbdata[i * 19 + 14] / 1.0;
                                                    double U2 = mbdata[i * 19 + 15] / 1.0;
                                                    // The date is in registers 16 to 18.
                                                    y = (mbdata[i * 19 + 16] >> 8) + 2000;
                                                    m = mbdata[i * 19 + 16] & 0x00ff;
                                                    d = (mbdata[i * 19 + 17] >> 8);
                                                    h = mbdata[i * 19 + 17] & 0x00ff;
                                                    min = mbdata[i * 19 + 18] >> 8;
                                                    s = mbdata[i * 19 + 18] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTempAct = Temp_Act.ToString();
                                                    strExt2 = Ext2.ToString();
                                                    strUSensor = UnitSensor.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTemp2 = Temp2.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strTdew2 = Tdew2.ToString("0.0#");
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // The local pass uses AddData_CL224 with Ext2 and
                                                    // the sensor unit first.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL224(mac1, last, strExt2, strUSensor, strTempAct, strHumi, strTemp, strTemp2, strTdew, strTdew2,
                                                                         strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL223(mac1, query_time, strExt2, strUSensor, strTempAct, strHumi, strTemp, strTemp2, strTdew, strTdew2,
                                                                               strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shares SetDataCount_CL223 with the other 6-record
                                                // model.
                                                SetDataCount_CL223(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("CL229") > -1)
                                {
                                    // Blocks of 5: with recordFI 30 the start must not exceed 25.
                                    if (spoof_start_address > recordFI - 5)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // With recordFI 16 and start 0, j takes 0, 5 and 10.
                                    for (long j = spoof_start_address; j < recordFI - 5; j += 5)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // Holding registers: 5 records of 21 make 105.
                                                ushort[] mbdata = master.ReadHoldingRegisters(slaveID, 0x1000, 105);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 5; i++)
                                                {
                                                    // Ext2, sensor unit, set, surface and actual
                                                    // temperatures, humidity, two temperatures, two dew
                                                    // points, eight raw values and the date last.
                                                    double Ext2 = mbdata[i * 21] / 1.0;
                                                    double UnitSensor = mbdata[i * 21 + 1] / 1.0;
                                                    double Tset0 = mbdata[i * 21 + 2] / 1.0;
                                                    double Temp_Sur = mbdata[i * 21 + 3] / 1.0;
                                                    double Temp_Act = mbdata[i * 21 + 4] / 1.0;
                                                    double Humi = mbdata[i * 21 + 5] / 100.0;
                                                    double Temp, Temp2, Tdew, Tdew2;
                                                    // Raw 2725 gives 27.25, and raw 65335 gives -2.00.
                                                    if (mbdata[i * 21 + 6] < 32767) Temp = mbdata[i * 21 + 6] / 100.0; else Temp = -((65535 - mbdata[i * 21 + 6]) / 100.0);
                                                    if (mbdata[i * 21 + 7] < 32767) Temp2 = mbdata[i * 21 + 7] / 100.0; else Temp2 = -((65535 - mbdata[i * 21 + 7]) / 100.0);
                                                    if (mbdata[i * 21 + 8] < 32767) Tdew = mbdata[i * 21 + 8] / 100.0; else Tdew = -((65535 - mbdata[i * 21 + 8]) / 100.0);
                                                    if (mbdata[i * 21 + 9] < 32767) Tdew2 = mbdata[i * 21 + 9] / 100.0; else Tdew2 = -((65535 - mbdata[i * 21 + 9]) / 100.0);
                                                    double PrtUnit = mbdata[i * 21 + 10] / 1.0;
                                                    double C1 = mbdata[i * 21 + 11] / 1.0;
                                                    double C2 = mbdata[i * 21 + 12] / 1.0;
                                                    double R1 = mbdata[i * 21 + 13] / 1.0;
                                                    double R2 = mbdata[i * 21 + 14] / 1.0;
                                                    double R3 = mbdata[i * 21 + 15] / 1.0;
                                                    double U1 = mbdata[i * 21 + 16] / 1.0;
                                                    double U2 = mbdata[i * 21 + 17] / 1.0;
                                                    // The date is in registers 18 to 20.
                                                    y = (mbdata[i * 21 + 18] >> 8) + 2000;
                                                    m = mbdata[i * 21 + 18] & 0x00ff;
                                                    d = (mbdata[i * 21 + 19] >> 8);
                                                    h = mbdata[i * 21 + 19] & 0x00ff;
                                                    min = mbdata[i * 21 + 20] >> 8;
                                                    s = mbdata[i * 21 + 20] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strExt2 = Ext2.ToString();
                                                    strUSensor = UnitSensor.ToString();
                                                    strTempAct = Temp_Act.ToString();
                                                    strTempSur = Temp_Sur.ToString();
                                                    strTset = Tset0.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTemp2 = Temp2.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strTdew2 = Tdew2.ToString("0.0#");
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // The local call AddData_CL229 takes twenty values,
                                                    // starting with Ext2 and the sensor unit.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_CL229(mac1, last, strExt2, strUSensor, strTempSur, strTempAct, strTset, strHumi, strTemp, strTemp2, strTdew, strTdew2,
                                                                         strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_CL223(mac1, query_time, strTempSur, strTempAct, strTset, strHumi, strTemp, strTemp2, strTdew, strTdew2,
                                                                               strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per 5-record block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Uses SetDataCount_5 for the 5-record layouts.
                                                SetDataCount_5(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DL105") > -1)
                                {
                                    // Blocks of 20, with the usual guard. A DL1050 name never
                                    // reaches here because that branch comes first.
                                    if (spoof_start_address > recordFI - 20)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 20.
                                    for (long j = spoof_start_address; j < recordFI - 20; j += 20)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // The same 20-by-6 layout as DL1050: CO2, humidity,
                                                // temperature and three date registers.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 120);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 20; i++)
                                                {
                                                    // CO2 in hundredths: raw 80000 gives 800.
                                                    double CO2 = mbdata[i * 6] / 100.0;
                                                    double Humi = mbdata[i * 6 + 1] / 100.0;
                                                    double Temp;
                                                    // Raw 1800 gives 18.00.
                                                    if (mbdata[i * 6 + 2] < 32767)
                                                        Temp = mbdata[i * 6 + 2] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 6 + 2]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 18.00 and Humi 60.00 give a stored dew point
                                                    // of 10.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 3 to 5.
                                                    y = (mbdata[i * 6 + 3] >> 8) + 2000;
                                                    m = mbdata[i * 6 + 3] & 0x00ff;
                                                    d = (mbdata[i * 6 + 4] >> 8);
                                                    h = mbdata[i * 6 + 4] & 0x00ff;
                                                    min = mbdata[i * 6 + 5] >> 8;
                                                    s = mbdata[i * 6 + 5] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strCO2 = CO2.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    // Stored through the DL1050 calls in both databases.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DL1050(mac1, last, strCO2, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DL1050(mac1, query_time, strCO2, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared 20-record SetDataCount.
                                                SetDataCount(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DLW1023") > -1)
                                {
                                    // Blocks of 5, with the usual guard.
                                    if (spoof_start_address > recordFI - 5)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 5.
                                    for (long j = spoof_start_address; j < recordFI - 5; j += 5)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 5 records of 23 registers make the 115 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 115);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 5; i++)
                                                {
                                                    // Three W values with different scales: the first in
                                                    // hundredths, the second raw, the third in tenths.
                                                    // Raw 345, 12 and 123 give 3.45, 12 and 12.3.
                                                    double Wv1 = mbdata[i * 23] / 100.0;
                                                    double Wv2 = mbdata[i * 23 + 1];
                                                    double Wv3 = mbdata[i * 23 + 2] / 10.0;
                                                    double Tset0 = mbdata[i * 23 + 3] / 1.0;
                                                    double Temp_Sur = mbdata[i * 23 + 4] / 1.0;
                                                    double Temp_Act = mbdata[i * 23 + 5] / 1.0;
                                                    double Humi = mbdata[i * 23 + 6] / 100.0;
                                                    double Temp;
                                                    // The temperature is register 7: raw 2150 gives
                                                    // 21.50.
                                                    if (mbdata[i * 23 + 7] < 32767)
                                                        Temp = mbdata[i * 23 + 7] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 23 + 7]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 21.50 and Humi 50.00 give a stored dew point
                                                    // of 11.50.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // Registers 8 to 15 are stored raw.
                                                    double PrtUnit = mbdata[i * 23 + 8] / 1.0;
                                                    double C1 = mbdata[i * 23 + 9] / 1.0;
                                                    double C2 = mbdata[i * 23 + 10] / 1.0;
                                                    double R1 = mbdata[i * 23 + 11] / 1.0;
                                                    double R2 = mbdata[i * 23 + 12] / 1.0;
                                                    double R3 = mbdata[i * 23 + 13] / 1.0;
                                                    double U1 = mbdata[i * 23 + 14] / 1.0;
                                                    double U2 = mbdata[i * 23 + 15] / 1.0;
                                                    // The counter and the accumulated value are each two
                                                    // registers, low word first, and the accumulated
                                                    // value is then divided by 10: raw 1234 gives 123.4.
                                                    double Counter = (uint)((mbdata[i * 23 + 17] << 16) | mbdata[i * 23 + 16]);
                                                    double Accum = (uint)((mbdata[i * 23 + 19] << 16) | mbdata[i * 23 + 18]) / 10.0;
                                                    // The date is in registers 20 to 22.
                                                    y = (mbdata[i * 23 + 20] >> 8) + 2000;
                                                    m = mbdata[i * 23 + 20] & 0x00ff;
                                                    d = (mbdata[i * 23 + 21] >> 8);
                                                    h = mbdata[i * 23 + 21] & 0x00ff;
                                                    min = mbdata[i * 23 + 22] >> 8;
                                                    s = mbdata[i * 23 + 22] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strTempAct = Temp_Act.ToString();
                                                    strTempSur = Temp_Sur.ToString();
                                                    strTset = Tset0.ToString();
                                                    // The W formats differ: 0.0# for the first, default
                                                    // for the second and 0.0 for the third. Accum also
                                                    // uses 0.0.
                                                    strW1 = Wv1.ToString("0.0#");
                                                    strW2 = Wv2.ToString();
                                                    strW3 = Wv3.ToString("0.0");
                                                    strCount = Counter.ToString();
                                                    strAccum = Accum.ToString("0.0");
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // Both calls take the same twenty values after the
                                                    // key and time.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DLW1023(mac1, last, strTempSur, strTempAct, strTset, strW1, strW2, strW3, strAccum, strCount,
                                                                           strHumi, strTemp, strTdew, strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DLW1023(mac1, query_time, strTempSur, strTempAct, strTset, strW1, strW2, strW3, strAccum, strCount,
                                                                                 strHumi, strTemp, strTdew, strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per 5-record block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_5.
                                                SetDataCount_5(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DLW1100") > -1)
                                {
                                    // Blocks of 8: with recordFI 40 the start must not exceed 32.
                                    if (spoof_start_address > recordFI - 8)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // With recordFI 20 and start 0, j takes 0 and 8.
                                    for (long j = spoof_start_address; j < recordFI - 8; j += 8)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 8 records of 14 registers make the 112 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 112);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 8; i++)
                                                {
                                                    // The first three W values use hundredths, raw and
                                                    // tenths, as in DLW1023.
                                                    double Wv1 = mbdata[i * 14] / 100.0;
                                                    double Wv2 = mbdata[i * 14 + 1];
                                                    double Wv3 = mbdata[i * 14 + 2] / 10.0;
                                                    double Wv4 = mbdata[i * 14 + 3] / 100.0;
                                                    double Wv5 = mbdata[i * 14 + 4] / 10.0;
                                                    // Humidity and temperature follow the five W
                                                    // registers.
                                                    double Humi = mbdata[i * 14 + 5] / 100.0;
                                                    double Temp;
                                                    // Raw 1950 gives 19.50.
                                                    if (mbdata[i * 14 + 6] < 32767)
                                                        Temp = mbdata[i * 14 + 6] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 14 + 6]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 19.50 and Humi 70.00 give a stored dew point
                                                    // of 13.50.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // Counter and accumulation are low word first, and
                                                    // the accumulation is divided by 10.
                                                    double Counter = (uint)((mbdata[i * 14 + 8] << 16) | mbdata[i * 14 + 7]);
                                                    double Accum = (uint)((mbdata[i * 14 + 10] << 16) | mbdata[i * 14 + 9]) / 10.0;
                                                    // The date is in registers 11 to 13.
                                                    y = (mbdata[i * 14 + 11] >> 8) + 2000;
                                                    m = mbdata[i * 14 + 11] & 0x00ff;
                                                    d = (mbdata[i * 14 + 12] >> 8);
                                                    h = mbdata[i * 14 + 12] & 0x00ff;
                                                    min = mbdata[i * 14 + 13] >> 8;
                                                    s = mbdata[i * 14 + 13] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strW1 = Wv1.ToString("0.0#");
                                                    strW2 = Wv2.ToString();
                                                    strW4 = Wv4.ToString("0.0#");
                                                    strW5 = Wv5.ToString("0.0");
                                                    strW3 = Wv3.ToString("0.0");
                                                    strCount = Counter.ToString();
                                                    strAccum = Accum.ToString("0.0");
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // The local call takes W4 and W5 after the counter,
                                                    // and the MySQL call receives its own argument
                                                    // order.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DLW1100(mac1, last, strW1, strW2, strW3, strAccum, strCount, strW4, strW5, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DLW1100(mac1, query_time, strW1, strW2, strW3, strAccum, strCount, strHumi, strW4, strW5, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per 8-record block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Uses SetDataCount_8, the only 8-record variant.
                                                SetDataCount_8(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DLW1120") > -1)
                                {
                                    // Blocks of 5, with the usual guard.
                                    if (spoof_start_address > recordFI - 5)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 5.
                                    for (long j = spoof_start_address; j < recordFI - 5; j += 5)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        Console.WriteLine("NOT MULTIPLE : 872부터 쓰기 J:" + j.ToString());
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 5 records of 23 registers make the 115 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 115);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 5; i++)
                                                {
                                                    // Five W values, actual temperature, humidity,
                                                    // temperature, eight raw values, counter,
                                                    // accumulation and date.
                                                    double Wv1 = mbdata[i * 23] / 100.0;
                                                    double Wv2 = mbdata[i * 23 + 1];
                                                    double Wv3 = mbdata[i * 23 + 2] / 10.0;
                                                    double Wv4 = mbdata[i * 23 + 3] / 100.0;
                                                    double Wv5 = mbdata[i * 23 + 4] / 10.0;
                                                    double Temp_Act = mbdata[i * 23 + 5];
                                                    double Humi = mbdata[i * 23 + 6] / 100.0;
                                                    double Temp;
                                                    // Raw 2300 gives 23.00.
                                                    if (mbdata[i * 23 + 7] < 32767)
                                                        Temp = mbdata[i * 23 + 7] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 23 + 7]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 23.00 and Humi 40.00 give a stored dew point
                                                    // of 11.00.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // Registers 8 to 15 are taken without scaling.
                                                    double PrtUnit = mbdata[i * 23 + 8];
                                                    double C1 = mbdata[i * 23 + 9];
                                                    double C2 = mbdata[i * 23 + 10];
                                                    double R1 = mbdata[i * 23 + 11];
                                                    double R2 = mbdata[i * 23 + 12];
                                                    double R3 = mbdata[i * 23 + 13];
                                                    double U1 = mbdata[i * 23 + 14];
                                                    double U2 = mbdata[i * 23 + 15];
                                                    // The counter and the accumulation are low word
                                                    // first, and the accumulation is in tenths.
                                                    double Counter = (uint)((mbdata[i * 23 + 17] << 16) | mbdata[i * 23 + 16]);
                                                    double Accum = (uint)((mbdata[i * 23 + 19] << 16) | mbdata[i * 23 + 18]) / 10.0;
                                                    // The date is in registers 20 to 22.
                                                    y = (mbdata[i * 23 + 20] >> 8) + 2000;
                                                    m = mbdata[i * 23 + 20] & 0x00ff;
                                                    d = (mbdata[i * 23 + 21] >> 8);
                                                    h = mbdata[i * 23 + 21] & 0x00ff;
                                                    min = mbdata[i * 23 + 22] >> 8;
                                                    s = mbdata[i * 23 + 22] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strW1 = Wv1.ToString("0.0#");
                                                    strW2 = Wv2.ToString();
                                                    strW4 = Wv4.ToString("0.0#");
                                                    strW5 = Wv5.ToString("0.0");
                                                    strW3 = Wv3.ToString("0.0");
                                                    strCount = Counter.ToString();
                                                    strAccum = Accum.ToString("0.0");
                                                    strTempAct = Temp_Act.ToString();
                                                    strPrtUnit = PrtUnit.ToString();
                                                    strC1 = C1.ToString();
                                                    strC2 = C2.ToString();
                                                    strR1 = R1.ToString();
                                                    strR2 = R2.ToString();
                                                    strR3 = R3.ToString();
                                                    strU1 = U1.ToString();
                                                    strU2 = U2.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    Console.WriteLine("LAST:" + last.ToString());
                                                    // The local call takes twenty values starting with
                                                    // the actual temperature, and the MySQL call has its
                                                    // own order.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DLW1120(mac1, last, strTempAct, strW1, strW2, strW3, strAccum, strCount, strW4, strW5, strHumi, strTemp, strTdew,
                                                                           strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DLW1120(mac1, query_time, strTempAct, strW1, strW2, strW3, strAccum, strCount, strHumi, strW4, strW5, strTemp, strTdew,
                                                                                 strPrtUnit, strC1, strC2, strR1, strR2, strR3, strU1, strU2);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shared SetDataCount_5.
                                                SetDataCount_5(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DLW1200") > -1)
                                {
                                    // Blocks of 17, with the usual guard.
                                    if (spoof_start_address > recordFI - 17)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // j advances by 17.
                                    for (long j = spoof_start_address; j < recordFI - 17; j += 17)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 17 records of 7 registers make the 119 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 119);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 17; i++)
                                                {
                                                    // Two W values, the first in hundredths and the
                                                    // second raw, followed by humidity, temperature and
                                                    // three date registers.
                                                    double Wv1 = mbdata[i * 7] / 100.0;
                                                    double Wv2 = mbdata[i * 7 + 1];
                                                    double Humi = mbdata[i * 7 + 2] / 100.0;
                                                    double Temp;
                                                    // Raw 1525 gives 15.25.
                                                    if (mbdata[i * 7 + 3] < 32767)
                                                        Temp = mbdata[i * 7 + 3] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 7 + 3]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 15.25 and Humi 85.00 give a stored dew point
                                                    // of 12.25.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 4 to 6.
                                                    y = (mbdata[i * 7 + 4] >> 8) + 2000;
                                                    m = mbdata[i * 7 + 4] & 0x00ff;
                                                    d = (mbdata[i * 7 + 5] >> 8);
                                                    h = mbdata[i * 7 + 5] & 0x00ff;
                                                    min = mbdata[i * 7 + 6] >> 8;
                                                    s = mbdata[i * 7 + 6] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strW1 = Wv1.ToString("0.0#");
                                                    strW2 = Wv2.ToString();
                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");

                                                    // Both calls take the two W values, humidity,
                                                    // temperature and dew point.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DLW1200(mac1, last, strW1, strW2, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DLW1200(mac1, query_time, strW1, strW2, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Shares SetDataCount_DL303 with the other 17-record
                                                // models.
                                                SetDataCount_DL303(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                else if (listName[dIndex].IndexOf("DLW1243") > -1)
                                {
                                    // Blocks of 12: with recordFI 60 the start must not exceed 48.
                                    if (spoof_start_address > recordFI - 12)
                                    {
                                        finish = true;
                                        continue;
                                    }

                                    // With recordFI 30 and start 0, j takes 0 and 12.
                                    for (long j = spoof_start_address; j < recordFI - 12; j += 12)
                                    {
                                        if (finish) break;
                                        ushort[] sa_lo1 = new ushort[2];
                                        long[] addr2 = new long[1] { j };
                                        Buffer.BlockCopy(addr2, 0, sa_lo1, 0, 4);
                                        while (true)
                                        {
                                            finish_data = false;
                                            try
                                            {
                                                master.WriteMultipleRegisters(slaveID, 0x368, sa_lo1);
                                                // 12 records of 10 registers make the 120 read.
                                                ushort[] mbdata = master.ReadInputRegisters(slaveID, 0x1000, 120);
                                                if ((yearIndex == 0) && (Update_MDB)) db.BeginTransaction();

                                                for (int i = 0; i < 12; i++)
                                                {
                                                    // W1 in hundredths, then W2, the set temperature,
                                                    // the surface temperature and Ext1 raw, followed by
                                                    // humidity, temperature and date.
                                                    double Wv1 = mbdata[i * 10] / 100.0;
                                                    double Wv2 = mbdata[i * 10 + 1];
                                                    double Tset0 = mbdata[i * 10 + 2];
                                                    double Temp_Sur = mbdata[i * 10 + 3];
                                                    double Ext1 = mbdata[i * 10 + 4];
                                                    double Humi = mbdata[i * 10 + 5] / 100.0;
                                                    double Temp;
                                                    // Raw 2050 gives 20.50.
                                                    if (mbdata[i * 10 + 6] < 32767)
                                                        Temp = mbdata[i * 10 + 6] / 100.0;
                                                    else
                                                        Temp = -((65535 - mbdata[i * 10 + 6]) / 100.0);

                                                    double Tsat = (17.27 * Temp) / (237.7 + Temp) + Math.Log(Math.E, Humi / 100.0);
                                                    double Tdew = 237.7 * Tsat / (17.27 - Tsat);
                                                    // Temp 20.50 and Humi 75.00 give a stored dew point
                                                    // of 15.50.
                                                    Tdew = Temp - (100 - Humi) / 5;
                                                    // The date is in registers 7 to 9.
                                                    y = (mbdata[i * 10 + 7] >> 8) + 2000;
                                                    m = mbdata[i * 10 + 7] & 0x00ff;
                                                    d = (mbdata[i * 10 + 8] >> 8);
                                                    h = mbdata[i * 10 + 8] & 0x00ff;
                                                    min = mbdata[i * 10 + 9] >> 8;
                                                    s = mbdata[i * 10 + 9] & 0x00ff;
                                                    last = new DateTime(y, m, d, h, min, s);

                                                    strHumi = Humi.ToString("0.0#");
                                                    strTemp = Temp.ToString("0.0#");
                                                    strTdew = Tdew.ToString("0.0#");
                                                    strTset = Tset0.ToString();
                                                    strTempSur = Temp_Sur.ToString();
                                                    strExt1 = Ext1.ToString();
                                                    strW1 = Wv1.ToString("0.0#");
                                                    strW2 = Wv2.ToString();

                                                    // Both calls take the same nine values in the same
                                                    // order.
                                                    if ((yearIndex == 0) && (Update_MDB))
                                                        db.AddData_DLW1243(mac1, last, strW1, strW2, strTset, strTempSur, strExt1, strHumi, strTemp, strTdew);
                                                    if ((yearIndex == 1) && (Update_MySQL))
                                                    {
                                                        query_time = last.ToString("yyyy-MM-dd HH:mm:ss");
                                                        MySQL_DB.AddData_DLW1243(mac1, query_time, strW1, strW2, strTset, strTempSur, strExt1, strHumi, strTemp, strTdew);
                                                    }
                                                    finish_data = true;
                                                }
                                                // Commit per 12-record block.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                    db.Commit();

                                                // Uses SetDataCount_12, the only 12-record variant.
                                                SetDataCount_12(j, recordFI, finish_data);
                                                break;
                                            }
                                            catch (Exception)
                                            {
                                                // The fifth failure of the device gives up.
                                                if (Retry2 >= 4)
                                                {
                                                    time_errorlog = System.DateTime.Now.ToString();
                                                    fm.ErrorLog_Add(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " " + Language.GetValue("aM_Failed", "Data receive"), time_errorlog);
                                                    fm.log.WriteLine(listAlias[dIndex].ToString() + " : " + listName[dIndex].ToString() + " Received Terminated(" + time_errorlog);
                                                    finish = true;
                                                    break;
                                                }
                                                Retry2++;
                                                // The local pass rolls back and rethrows.
                                                if ((yearIndex == 0) && (Update_MDB))
                                                {
                                                    db.Rollback();
                                                    throw;
                                                }
                                                Thread.Sleep(1000);
                                            }
                                        }
                                    }
                                }
                                // Reached only when a block loop ran to its end, or stopped
                                // through the give-up path. UpdateQueryTime is called for the
                                // local pass alone, and an early guard continue skips it.
                                if ((yearIndex == 0) && (Update_MDB))
                                {
                                    db.UpdateQueryTime(mac1);
                                }
                                // Each pass runs its block loop once; setting finish ends the
                                // while so the next pass, or the next device, can start.
                                finish = true;
                            }
                            // A one-millisecond pause between the local and MySQL passes.
                            Thread.Sleep(1);
                        }

                    }
                }
                catch (Exception e)
                {
                    // Failures that escape the inner handlers land here, such as a rethrow from a
                    // local block or a failed resume request. They are written only to the
                    // console, and the cleanup below still runs for this device.
                    Console.WriteLine("EXCEPTION OCCUR Message:" + e.Message);
                    Console.WriteLine(listIP[dIndex] + " / " + listName[dIndex]);

                }
                //COM통신, TCP통신의 연결 분리

                if (listProtocol[dIndex] != "ASCII")
                    master.Dispose();

                // The TCP client and the serial port opened for this device are closed here; both
                // are null when that link type was not used.
                if (tcpclient != null) tcpclient.Close();
                if (comPort != null)
                {
                    comPort.Close();
                    comPort.Dispose();
                }

                // Each database object is disconnected only when its target was enabled for the
                // run.
                if (Update_MDB)
                    db.Disconnect();

                if (Update_MySQL)
                    MySQL_DB.Disconnect();
            }

            // After the last device the logging flag and the button text are reset, the FINISH
            // banner is logged, and ReadLogIsGoing is cleared.
            bLogging = false;
            SetBtText(btStartText);
            fm.log.WriteLine("=================================FINISH=================================");
            fm.ReadLogIsGoing = false;
        }
    }
}
