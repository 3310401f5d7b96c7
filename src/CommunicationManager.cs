/*
 * Drives a serial radio receiver: it opens the port, gathers incoming bytes into a buffer of
 * length-prefixed frames, splits them, and either lists meter readings or answers configuration
 * requests with configuration frames. The DataReceived handler calls ObslugaPrzerwania, which
 * classes each frame by its header bytes, decodes readings through Deszyfruj and records them with
 * DodajDoListy_, or hands requests to the Konfiguruj* methods, which send their frames through
 * WriteData. Acknowledgements are matched against programowany_modul, and timerNasluchACK gives
 * the verdict, while status lines are queued in the synchronized komunikaty list. Keys derived per
 * module by getAESKey are kept in ListaKluczy and mirrored to the PlikKluczyAES text file. Frames
 * captured in a text file can be replayed through the same parsing path while the port is closed.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;
using System.Timers;
using System.Resources;
using System.Security.Cryptography;
using System.Drawing;


namespace PCComm
{
    /// <summary>
    /// Instances are used from several threads: the SerialPort event thread parses and sends, the
    /// ACK timer handler runs on its own thread, and window code reads the public flags and lists.
    /// Only komunikaty is a synchronized list; the reading lists are plain ArrayLists.
    /// </summary>
    class CommunicationManager
    {
        public enum TransmissionType
        {
           Text,
           Hex
        }
        /// <summary>
        /// Order matters: DisplayData casts the value to an index into MessageColor, so Incoming
        /// shows blue, Outgoing green, Normal black, Warning orange and Error red.
        /// </summary>
        public enum MessageType
        {
            Incoming,
            Outgoing,
            Normal,
            Warning,
            Error
        }
        

        #region Variable Declarations
        //
        private TransmissionType _transType;
        private RichTextBox _displayWindow;
        /// <summary>
        /// Needs one colour per MessageType member, in the same order, because DisplayData indexes
        /// it with (int)type.
        /// </summary>
        private Color[] MessageColor = { Color.Blue, Color.Green, Color.Black,Color.Orange,Color.Red };
        /// <summary>
        /// Created once and reused. OpenPort closes and reconfigures it, and WriteData reopens it
        /// with whatever settings it last had.
        /// </summary>
        private SerialPort comPort = new SerialPort();

        /// <summary>
        /// Set to DateTime.Now each time a reading frame (byte 1 equal to 0x44) is accepted in
        /// either reading branch of ObslugaPrzerwania.
        /// </summary>
        public DateTime ostatnioOdebranyPojedynczyPakiet;
        
        
        /// <summary>
        /// Checked once per record by WczytajBufory_z_txt_lapaczaPakietow. Setting it stops the
        /// import before the next record, and that method does not reset it.
        /// </summary>
        public bool przerwijImportBuforow = false;
        /// <summary>
        /// True while a capture file is replayed, so ObslugaPrzerwania parses bufor even with the
        /// port closed.
        /// </summary>
        public bool wczytywanieBuforaLapacza = false;
        
        /// <summary>
        /// Path of the key file that wczytajPlikKluczy reads and that every dodajKluczDoListy call
        /// and every successful doczytajPlikKluczy call rewrites.
        /// </summary>
        public string PlikKluczyAES="";
        /// <summary>
        /// Chooses in UstawKluczDlaModulu between a key derived per module by getAESKey (true) and
        /// the single AES_Key (false).
        /// </summary>
        public bool indywidualneKluczeAES = true;
        /// <summary>
        /// Holds CieplomierzKlucz objects only, since every lookup casts each element.
        /// dodajKluczDoListy and doczytajPlikKluczy look for the MeterNo before adding, while
        /// wczytajPlikKluczy adds every file line as it is.
        /// </summary>
        public ArrayList ListaKluczy=new ArrayList();
        /// <summary>
        /// Pairs a module number string with its key bytes. The constructor keeps the array it is
        /// given, not a copy, so the field initialisers are replaced on every construction.
        /// </summary>
        public class CieplomierzKlucz
        {
            public string MeterNo="00000000";
            public byte[] Key=new byte[16];
            public CieplomierzKlucz(string alloc, byte[] key_)
            {
                MeterNo = alloc;
                Key = key_;
            }
        }
        /// <summary>
        /// Shared key used when indywidualneKluczeAES is false. UstawKluczDlaModulu assigns this
        /// same array, so later edits to it also show in kluczUzytyDoOstatniegoZaprogramowania and
        /// in any ListaKluczy entry that holds it.
        /// </summary>
        public byte[] AES_Key = new byte[16];  
        /// <summary>
        /// Key chosen for the frame being built. The Konfiguruj* methods copy it into the frame and
        /// then pass this same array to dodajKluczDoListy.
        /// </summary>
        public byte[] kluczUzytyDoOstatniegoZaprogramowania=new byte[16];      


        /// <summary>
        /// When true, KonfiguracjaZablokowana refuses every configuration request, just as
        /// blokadaProgramowania does.
        /// </summary>
        public bool KonfiguracjaPonizej10LatBaterii = false;
        /// <summary>
        /// These fields set the timing of WyslijKonfiguracje. It first waits
        /// config_trials_start_delay ms, then makes config_trials sends, each followed by
        /// config_trials_delay ms. If config_trials2 &gt; 0, it waits config_trials_start_delay2 ms
        /// and makes config_trials2 more sends. With these defaults that is 3 sends with no gap, a
        /// 30 ms pause, then 5 more: 8 writes in all.
        /// </summary>
        public int config_trials_start_delay = 0;
        public int config_trials = 3;
        public int config_trials_delay = 0;
        public int config_trials_start_delay2 = 30;
        public int config_trials2 = 5;
        public int config_trials_delay2 = 0;

        /// <summary>
        /// Each flag enables replies to one frame family. KonfiguracjaZablokowana refuses a request
        /// whose family flag is false and also queues that family's *_NIE_WYBRANO entry.
        /// </summary>
        public bool wybranoTXH = true;
        public bool wybranoTXE = false;
        public bool wybranoHydrosplitM3 = false;
        public bool wybranoQualcosonic = false;
        public bool wybranoTXEOMS=false;

        

        /// <summary>
        /// Generation byte written at index 8 of TXH configuration frames. KonfigurujTXH also
        /// compares it with the request's byte 8 before replying.
        /// </summary>
        public byte zaznaczonaGeneracja = 4;


        /// <summary>
        /// Cleared by ZapamietajProgramowanyModul before a send, set by SprawdzPotwierdzenie on a
        /// matching acknowledgement, and read by timerNasluchACK_Elapses on the timer thread.
        /// </summary>
        bool wrocilo_ACK = false;
        /// <summary>
        /// Request bytes 4..7 stored in reverse order, so index 0 holds byte 7. Used to match
        /// acknowledgements and, through ByteToHexWithoutSpace, in the success text.
        /// </summary>
        byte[] programowany_modul = new byte[4];
        /// <summary>
        /// Synchronized because the serial thread and the timer thread both append to it. Besides
        /// timestamped lines it receives marker entries such as CONFREQCOLOR, the *_NIE_WYBRANO
        /// strings and TXE_CFG_SENT lines.
        /// </summary>
        public ArrayList komunikaty = ArrayList.Synchronized(new ArrayList());
        /// <summary>
        /// Starts true, so every configuration request is refused until this flag is cleared.
        /// </summary>
        public bool blokadaProgramowania = true;
        /// <summary>
        /// Adds a 50 ms sleep before each of the five TXE sends in KonfigurujTXE.
        /// </summary>
        public bool lagProgramowania = false;
        /// <summary>
        /// Echoes TXE and TXEOMS frames and their send times to the display window.
        /// </summary>
        public bool monitorowanieCzasuProgramowania = false;
        

        /// <summary>
        /// Interval of 1800 ms. The send loops start it, and its handler disables it on the first
        /// elapse, so each configuration gets a single verdict.
        /// </summary>
        public System.Timers.Timer timerNasluchACK = new System.Timers.Timer(1800);
        /// <summary>
        /// Runs on a thread-pool thread about 1.8 s after the timer is enabled. If wrocilo_ACK is
        /// set, it builds the success text from ACKfrom, the module number and
        /// configurationSuccess. Otherwise it empties komunikatRezultatu and logs a timeout. In
        /// both cases it raises jestKomunikatRezultatu.
        /// </summary>
        public void timerNasluchACK_Elapses(Object source, ElapsedEventArgs e)
        {
            if (wrocilo_ACK == true)
            {
                // Hex of programowany_modul in array order. For example, request bytes 4..7 = 78
                // 56 34 12 give "12345678", the same text ObslugaPrzerwania uses as the serial
                // number.
                string nr_seryjny=ByteToHexWithoutSpace(programowany_modul);
                komunikatRezultatu = ACKfrom + " " + nr_seryjny + ", " + configurationSuccess;
                jestKomunikatRezultatu = true; 
            }
            else
            {
                komunikatRezultatu = "";
                jestKomunikatRezultatu = true;                
                DateTime teraz = DateTime.Now;
                komunikaty.Add(teraz.ToLongTimeString() + "." + teraz.Millisecond.ToString() + " ACK timeout - configuration failed\n");
            }
            
            // Disabling here stops repeated elapses, since a System.Timers.Timer resets
            // automatically by default.
            timerNasluchACK.Enabled = false;
        }

        /// <summary>
        /// Maps a text key to its strings, one per language; GetText picks the element at
        /// wybranyJezyk.
        /// </summary>
        public Dictionary<string, string[]> Translations = new Dictionary<string, string[]>();
        
        #region Słownik
        public string GetText(string indeks)
        {
            // Throws KeyNotFoundException for an unknown key and IndexOutOfRangeException when the
            // array has no element at wybranyJezyk. With the default value of 1, each array needs
            // at least two strings.
            return Translations[indeks][wybranyJezyk];
        }
        #endregion

        /// <summary>
        /// While true, ObslugaPrzerwania does nothing, so incoming bytes stay unread in the port.
        /// </summary>
        public bool OdczytZapisBufora = false;
        /// <summary>
        /// Makes DodajDoListy_ write to the short listaBezposrednia instead of listaOdczytow. It
        /// also makes the first reading branch of ObslugaPrzerwania append without removing an
        /// older row.
        /// </summary>
        public bool BufferDisabled = false;
        int lag = 0;
        /// <summary>
        /// Set true only by KonfigurujTXE; WyslijKonfiguracje and KonfigurujTXEOMS clear it.
        /// </summary>
        public bool wyslanaKonfiguracjaTXE = false;

        /// <summary>
        /// Rolling list of the latest readings, at most ten, filled while BufferDisabled is true.
        /// </summary>
        public ArrayList listaBezposrednia = new ArrayList();
        public byte wybranyJezyk = 1;

        // Constructors
        public CommunicationManager(string baud, string par, string sBits, string dBits, string name, RichTextBox rtb)
        {

            // Only the port name and the display box are stored. OpenPort later picks the baud
            // rate, data bits, stop bits and parity itself.
            _portName = name;
            _displayWindow = rtb;
                       
           // now add an event handler
           comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
           // The ACK handler is attached here, but the timer only runs once a send loop calls
           // Start.
           timerNasluchACK.Elapsed += new ElapsedEventHandler(timerNasluchACK_Elapses);   
        }


        public CommunicationManager()
        {

            // Defaults to COM1 with no display window. DisplayData calls Invoke on _displayWindow,
            // so DisplayWindow must be set before any path reaches it.
            _portName = "COM1" ;
            _displayWindow = null;
         
            // now add an event handler
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
            timerNasluchACK.Elapsed += new ElapsedEventHandler(timerNasluchACK_Elapses);
        }
            
        #region Properties
        
        // property PortName
        private string _portName = string.Empty;
        public string PortName
        {
            get { return _portName; }
            set { _portName = value; }
        }

        // property CurrentTransmissionType
        public TransmissionType CurrentTransmissionType
        {
          get { return _transType; }
          set { _transType = value; }
        }

        // property DisplayWindow
        public RichTextBox DisplayWindow
        {
            get { return _displayWindow; }
            set { _displayWindow = value; }
        }

        #endregion
        #endregion


        #region Property Specifiers

        /// <summary>
        /// Sixteen rows of six bytes. Deszyfruj picks a row by the low nibble of the packet's first
        /// byte.
        /// </summary>
        private byte[,] WektoryDeszyfrujaceWodomierza = new byte[16, 6];

        /// <summary>
        /// Creates a new array of the same element type and copies the first min(old, new)
        /// elements. Growing pads with default values and shrinking truncates: for example, {a,b,c}
        /// resized to 5 gives {a,b,c,0,0}. A new array is returned even when the size is unchanged.
        /// </summary>
        public static Array ResizeArray(Array oldArray, int newSize)
        {
            int staryRozmiar = oldArray.Length;
            Type typElementu = oldArray.GetType().GetElementType();
            Array nowaTablica = Array.CreateInstance(typElementu, newSize);
            int doSkopiowania = Math.Min(staryRozmiar, newSize);
            if (doSkopiowania > 0)
                Array.Copy(oldArray, nowaTablica, doSkopiowania);
            return nowaTablica;
        }

        /// <summary>
        /// Opens the port on demand with its current settings. Because count is a byte, at most 255
        /// bytes go out per call; the largest configuration frame here is 48 bytes.
        /// </summary>
        public void WriteData(byte[] msg, byte count)
        {
            if ( !(comPort.IsOpen) )
              comPort.Open();
            comPort.Write(msg,0,count);
        }
               
        /// <summary>
        /// Strips spaces, then reads two hex digits per byte, so "0A FF" gives {0x0A, 0xFF}. An odd
        /// digit count makes Substring throw on the last pair, and a non-hex pair makes
        /// Convert.ToByte throw.
        /// </summary>
        public byte[] HexToByte(String msg)
        {
            msg=msg.Replace(" ","");
            
            byte[] comBuffer = new byte[msg.Length / 2];
            for (int i = 0; i < msg.Length; i += 2)
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
            return comBuffer;
        }

        /// <summary>
        /// Returns count bytes starting at index, or count bytes of 0xFF when index + count runs
        /// past the end; the test Length - 1 &lt; index - 1 + count is the same as Length &lt;
        /// index + count. For example, length 10, index 8 and count 3 give FF FF FF.
        /// </summary>
        public byte[] subArray(byte[] tablica, int index, int count)
        {   
            byte[] tab_T= new byte[count];
            if (tablica.Length - 1 < index - 1 + count)
            {
                for (int i = 0; i < count; i++)
                    tab_T[i] = 0xFF;
            }

            else
            {
                for (int i = 0; i < count; i++)
                    tab_T[i] = tablica[index + i];
            }  
           
            return tab_T;
        }

        
        public String ByteToHex(byte[] comByte)
        {
            // Gives two uppercase digits and a space per byte, so {0x0A, 0xFF} becomes "0A FF "
            // with a trailing space. Deszyfruj returns its result in this form.
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            return builder.ToString().ToUpper();
        }

        //ta sama funkcja co tamta ale bez spacji
        public String ByteToHexWithoutSpace(byte[] comByte)
        {
            // Gives "0AFF" for {0x0A, 0xFF}. PadRight(2) leaves two-digit text unchanged, so byte
            // n always starts at character 2n, which the Substring offsets in ObslugaPrzerwania
            // and DodajDoListy_ rely on.
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(2, ' '));
            return builder.ToString().ToUpper();
        }


     
        /// <summary>
        /// Takes 7 bytes as 14 hex digits, spaces ignored: a counter byte and six data bytes. Each
        /// data byte is XORed with the counter, with row (counter &amp; 0x0F) of
        /// WektoryDeszyfrujaceWodomierza, and with hasloDoUzywania() taken in reverse. The result
        /// is kept only if byte 0 is 0x0C, byte 1 is one of eight listed values and bytes 2..5 read
        /// as eight decimal digits; otherwise FF FF 00 00 00 00 is returned.
        /// </summary>
        public string Deszyfruj(string pakiet)
        {
            pakiet = pakiet.Replace(" ", "");          

            if (pakiet.Length == 14)
            {
                //podzielenie pakietu na bajty... pierwszy bajt
                byte[] encrCounter = HexToByte(pakiet.Substring(0, 2) + pakiet.Substring(0, 2) + pakiet.Substring(0, 2) +
                                                pakiet.Substring(0, 2) + pakiet.Substring(0, 2) + pakiet.Substring(0, 2));
                //podzielenie pakietu na bajty... 5 bajtów CID
                byte KeyNr = encrCounter[0];
                // Hex digits 2..13, that is, the six data bytes.
                byte[] CID_bytes = HexToByte(pakiet.Substring(2, 12)); 


                byte[] DecryptCID_bytes = new byte[] {0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF};
                for (int i = 0; i < 6; i++)
                {
                    DecryptCID_bytes[i] = (byte)(CID_bytes[i] ^ encrCounter[i]);
                }


                // Keeps the low nibble, so the row index stays within the table's 16 rows. For
                // example, 0x3A * 16 = 0x3A0, the byte cast gives 0xA0, and dividing by 16 gives
                // 0x0A.
                byte KeyNr_loaded = (byte)((byte)(KeyNr * 16) / 16);

                byte[] vectorKeys = new byte[] {0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF};
               
                for (int i = 0; i < 6; i++)
                {

                    vectorKeys[i] = WektoryDeszyfrujaceWodomierza[KeyNr_loaded, i];

                }

                for (int i = 0; i < 6; i++)
                {
                    DecryptCID_bytes[i] = (byte)(DecryptCID_bytes[i] ^ vectorKeys[i]);
                }
                for (int i = 0; i < 6; i++)
                {
                    // The password is applied last byte first: data byte 0 meets
                    // hasloDoUzywania()[5] and byte 5 meets [0]. hasloDoUzywania() is called again
                    // on each pass.
                    DecryptCID_bytes[i] = (byte)(DecryptCID_bytes[i] ^ hasloDoUzywania()[5-i]);
                }

                

                //+++++++++++ SPRAWDZENIE POPRAWNOŚCI POJEDYNCZEGO DESZYFROWANIA
                bool dekodowanieProbne = true;
                // XOR decoding reports no error by itself, so a wrong password or table row is
                // caught only by these byte-pattern tests.
                if (DecryptCID_bytes[0] != 0x0c)
                    dekodowanieProbne = false;

                if (dekodowanieProbne == true)
                {
                    if ((DecryptCID_bytes[1] == 0x06) || (DecryptCID_bytes[1] == 0x0e) || (DecryptCID_bytes[1] == 0x07) || (DecryptCID_bytes[1] == 0x0f)
                        || (DecryptCID_bytes[1] == 0x13) || (DecryptCID_bytes[1] == 0x14) || (DecryptCID_bytes[1] == 0x15) || DecryptCID_bytes[1] == 0x16)
                    {

                    }
                    else
                    {
                        dekodowanieProbne = false;
                    }
                }

                
                UInt32 meter_no;
                string stringWyciety;
                try
                {
                    stringWyciety = "";
                    // Digits 4..11 are bytes 2..5, and Convert.ToUInt32 parses them as decimal. A
                    // byte with a digit A-F, such as 12 3A 45 67, therefore throws and marks the
                    // result invalid. meter_no serves only this test.
                    stringWyciety = ByteToHexWithoutSpace(DecryptCID_bytes).Substring(4, 8);                

                    meter_no = Convert.ToUInt32(stringWyciety);
                }
                catch
                {
                    dekodowanieProbne = false;
                }

                string decryptedPackString;
                if (dekodowanieProbne == false)
                {
                    // An invalid result has its first two bytes FF and the other four zero,
                    // printed as "FF FF 00 00 00 00 ".
                    byte[] blad = new byte[6];
                    blad[0] = 0xFF;
                    blad[1] = 0xFF;
                    DecryptCID_bytes = blad;

                }
                decryptedPackString = ByteToHex(DecryptCID_bytes);                

                return decryptedPackString;
            }
            // Input of the wrong length gets twelve F's with no spaces, a different text from the
            // failed-check value above.
            return "FFFFFFFFFFFF";
        }

        [STAThread]
        public void DisplayData(MessageType type, String msg)
        {
            // Invoke marshals onto the UI thread because callers include the serial event thread,
            // and it blocks the caller until the text is appended in bold in the type's colour and
            // scrolled into view.
            _displayWindow.Invoke(new EventHandler(delegate
            {

                _displayWindow.SelectedText = string.Empty;
                _displayWindow.SelectionFont = new Font(_displayWindow.SelectionFont, FontStyle.Bold);
                _displayWindow.SelectionColor = MessageColor[(int)type];
                _displayWindow.AppendText(msg);
                _displayWindow.ScrollToCaret();
            }));
        }
        
        /// <summary>
        /// Closes any open session, then sets 8 data bits, one stop bit and no parity (Parity value
        /// 0). The baud rate is 19200 when typRadia is 1 and 9600 when it is 0; any other typRadia
        /// keeps the previous rate. Errors are shown in the display window and reported as false.
        /// </summary>
        public  Boolean OpenPort()
        {
            try
            {
                if(comPort.IsOpen) comPort.Close();

                if (typRadia == 1)
                    comPort.BaudRate = int.Parse("19200");

                //Radiocrafter!
                if (typRadia == 0)
                    comPort.BaudRate = int.Parse("9600");
                comPort.DataBits = int.Parse("8");
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "1");
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), "0");
                comPort.PortName = _portName;
                comPort.Open();
                return true;
            }
            catch (Exception ex)
            {
                DisplayData(MessageType.Error, ex.Message);
                return false;
            }
        }

        public bool ClosePort()
        {
            try
            {
                // A port that is already closed counts as success.
                if (comPort.IsOpen) comPort.Close();
                return true;
            }
            catch (Exception ex)
            {
                DisplayData(MessageType.Error, ex.Message);
                return false;
            }
        }
        
        /// <summary>
        /// obj must be a ComboBox. It is refilled with the names from SerialPort.GetPortNames, and
        /// any exception, including a failed cast, is swallowed.
        /// </summary>
        public  void SetPortNameValues(Object obj)
        {
            try
            {
                string portName;
                ((ComboBox)obj).Items.Clear();

                foreach (string s in SerialPort.GetPortNames())
                {
                    portName = s;
                    ((ComboBox)obj).Items.Add(portName);
                }
            }
            catch
            { }
        }



        /// <summary>
        /// Overload taking an explicit timestamp; the next one uses DateTime.Now. Both only forward
        /// to DodajDoListy_.
        /// </summary>
        public void DodajDoListy(string nr_seryjny, byte[] pojedynczy_pakiet, string daneDeszyfrowane, string DeszyfrowaneCzytelne, DateTime czas)
        {
            DodajDoListy_(nr_seryjny, pojedynczy_pakiet, daneDeszyfrowane, DeszyfrowaneCzytelne, czas);

        }

        public void DodajDoListy(string nr_seryjny, byte[] pojedynczy_pakiet, string daneDeszyfrowane, string DeszyfrowaneCzytelne)
        {
            DodajDoListy_(nr_seryjny, pojedynczy_pakiet, daneDeszyfrowane, DeszyfrowaneCzytelne, DateTime.Now);
            
        }

        /// <summary>
        /// Formats a reading as "serial | byte 11 | decoded | readable | time | packet hex", and
        /// pojedynczy_pakiet needs at least 12 bytes for the byte-11 column. With the 8-character
        /// serial, 12-digit decoded text and 13-character readable text that ObslugaPrzerwania
        /// passes, the packet hex starts at column 69. Its byte 9 therefore sits at columns 87..88,
        /// which the duplicate search in ObslugaPrzerwania reads.
        /// </summary>
        public void DodajDoListy_(string nr_seryjny, byte[] pojedynczy_pakiet, string daneDeszyfrowane, string DeszyfrowaneCzytelne, DateTime teraz)
        {
            string czasOdczytu;


            // A fixed "yyyy.MM.dd HH:mm:ss" form of 19 characters, with every numeric field
            // zero-padded so the columns line up.
            czasOdczytu = teraz.Year.ToString("D4") + "." + teraz.Month.ToString("D2") + "." + teraz.Day.ToString("D2") + " " + teraz.Hour.ToString("D2") + ":" + teraz.Minute.ToString("D2") + ":" + teraz.Second.ToString("D2");
            // Pads the time text to 19 characters; the fixed-width fields above already give 19,
            // so the loop normally adds nothing.
            byte do_dodania = (byte)(19-czasOdczytu.Length);
            for (int i = 0; i < do_dodania; i++) czasOdczytu += " ";

            if (!BufferDisabled)
            {
                // Drops the oldest entries until Count is at most rozmiarBufora - 1, so after the
                // Add the list holds at most rozmiarBufora rows. With 1000, row 1001 evicts the
                // first.
                int lp = listaOdczytow.Count - 1;
                while (lp >  rozmiarBufora - 2)
                {
                    listaOdczytow.RemoveAt(0);
                    lp = listaOdczytow.Count - 1;
                }

                // listaBezposrednia is trimmed to nine here as well, although only the else branch
                // adds to it.
                lp = listaBezposrednia.Count - 1;
                while (lp > 8)
                {
                    listaBezposrednia.RemoveAt(0);
                    lp = listaBezposrednia.Count - 1;
                }

                listaOdczytow.Add(nr_seryjny + " | " + ByteToHexWithoutSpace(pojedynczy_pakiet).Substring(22, 2) + " | " + daneDeszyfrowane + " | " + DeszyfrowaneCzytelne + " | " + czasOdczytu + " | " + ByteToHexWithoutSpace(pojedynczy_pakiet));
            }
            else
            {
                // Keeps at most nine entries before adding, so listaBezposrednia never exceeds
                // ten.
                int lp = listaBezposrednia.Count - 1;
                while (lp > 8)
                {
                    listaBezposrednia.RemoveAt(0);
                    lp = listaBezposrednia.Count - 1;
                }

                listaBezposrednia.Add(nr_seryjny + " | " + ByteToHexWithoutSpace(pojedynczy_pakiet).Substring(22, 2) + " | " + daneDeszyfrowane + " | " + DeszyfrowaneCzytelne + " | " + czasOdczytu + " | " + ByteToHexWithoutSpace(pojedynczy_pakiet));

            }

        }

        /// <summary>
        /// Returns hasloZListy unless all six of its bytes are 0x00, in which case it returns
        /// hasloUzytkownika.
        /// </summary>
        public byte[] hasloDoUzywania()
        {
            if((hasloZListy[0] == 0x00)&&(hasloZListy[1] == 0x00) &&(hasloZListy[2] == 0x00) &&(hasloZListy[3] == 0x00) &&(hasloZListy[4] == 0x00) &&(hasloZListy[5] == 0x00))
                return hasloUzytkownika;
            else
                return hasloZListy;

        }


        public bool czekamNaPotwierdzenieProgramowania = false;
        /// <summary>
        /// Raised by the ACK timer handler and by the ERR1 path of KonfigurujTXH to signal that
        /// komunikatRezultatu holds a new result; this class never clears it.
        /// </summary>
        public bool jestKomunikatRezultatu = false;
        public string komunikatRezultatu = "";
        public bool jestZadanieZaprogramowania = false;

        public bool ZrobProgramowanie = false;

        /// <summary>
        /// Reentrancy guard for ObslugaPrzerwania. A DataReceived event that arrives while a call
        /// is parsing or sending finds it true and returns at once, leaving the bytes in the port.
        /// </summary>
        public bool semafor=false;

        /// <summary>
        /// Received bytes not yet split into frames. Each frame starts with its length byte L and
        /// spans L + 1 bytes.
        /// </summary>
        public byte[] bufor = new byte[0];
        /// <summary>
        /// Reading rows built by DodajDoListy_, capped at rozmiarBufora.
        /// </summary>
        public ArrayList listaOdczytow = new ArrayList();
        
        public bool tablicaZajeta = false;
        /// <summary>
        /// When true, readings are appended without removing an older row for the same module.
        /// </summary>
        public bool wrzucajWszystko = false;

        /// <summary>
        /// Milliseconds spent on the last frame, as text.
        /// </summary>
        public string czasWrzucaniaDoListy = "";

        /// <summary>
        /// While true, bytes keep building up in bufor but no frame is split off.
        /// </summary>
        public bool blokadaStosu = false;
        

        public byte[] pakietZadaniaZaprogramowania = new byte[7];
        /// <summary>
        /// This and hasloZListy are the two six-byte passwords that hasloDoUzywania chooses
        /// between.
        /// </summary>
        public byte[] hasloUzytkownika = new byte[6];
        public byte[] hasloZListy = new byte[6];

        /// <summary>
        /// Settings bytes copied into configuration frames. KonfigurujTXH uses indexes 0..22,
        /// KonfigurujQualcosonic uses 0..15 plus 32, and KonfigurujHydrosplitM3 uses 0..8 plus 25.
        /// </summary>
        public byte[] pakietProgramowania = new byte[33];
        /// <summary>
        /// KonfigurujTXE copies all 28 bytes; KonfigurujTXEOMS copies 0..19 plus 26 and 27.
        /// </summary>
        public byte[] pakietProgramowania_TXE = new byte[28];
        /// <summary>
        /// Only bytes 2..5 are read, by KonfigurujTXEOMS, as the big-endian module number for key
        /// derivation.
        /// </summary>
        public byte[] adresProgramowania = new byte[8];

        public bool T2wlaczone = false;
        public byte fazaWlaczania = 0;

        



       

        /// <summary>
        /// Counts ObslugaPrzerwania calls that passed the guard, not frames.
        /// </summary>
        public int iloscPrzerwan = 0;

        /// <summary>
        /// Time the last frame was split from bufor, whatever its type.
        /// </summary>
        public DateTime OstatniaWrzuta = DateTime.Now;



        public bool programowanieFW2 = true;

        public bool inicjalizacja = true;

        public int rozmiarBufora=1000;

        /// <summary>
        /// Flipped on every accepted reading in either reading branch.
        /// </summary>
        public bool czekboks = true;

        /// <summary>
        /// Selects the baud rate in OpenPort: 1 gives 19200 and 0 gives 9600.
        /// </summary>
        public int typRadia = 0;
        //opcja: 
        //0 -> diehl, WM-Bus
        //1 --> Hydrocal-M3 + TempCode
       
      
       
        public string configurationRequestReceived = "";
        /// <summary>
        /// configurationRequestReceived goes into the request and lock lines. ACKfrom and
        /// configurationSuccess form the success text of the ACK timer.
        /// </summary>
        public string CFGreqFrom= "";
        public string received = "";
        public string ACKfrom = "";
        public string configurationSuccess = "";
        
       
        /// <summary>
        /// Reads whatever the port holds, appends it to bufor and splits off every complete frame.
        /// Frames of 13 bytes or more with bytes 2,3 = B4 09 and byte 10 = 7A or 78 are classed
        /// into a family by bytes 9 and 8. A family frame with byte 1 = 0x44 is listed as a
        /// reading; otherwise it goes to that family's Konfiguruj* method. Frames with bytes 2,3 =
        /// A2 05 form a second reading type.
        /// </summary>
        public void ObslugaPrzerwania()
        {
            bool portOtwarty = comPort.IsOpen;
            // Runs only if the port is open or a capture is being replayed, no other call holds
            // semafor, and buffer transfer is not in progress.
            if ((portOtwarty || wczytywanieBuforaLapacza) && !semafor && !OdczytZapisBufora)
            {
                semafor = true;
                iloscPrzerwan++;

                int iloscBajtow = 0;
                if (portOtwarty)
                    iloscBajtow = comPort.BytesToRead;
                // During a replay with the port closed iloscBajtow stays 0, so only the bytes
                // already placed in bufor are parsed.
                byte[] odebrane = new byte[iloscBajtow];
                // Pod Mono Read(…, 0) czeka na pierwszy bajt, więc bez danych nie czytamy.
                if (portOtwarty && iloscBajtow > 0)
                    comPort.Read(odebrane, 0, iloscBajtow);

                int staraDlugosc = bufor.Length;
                // Appends the new bytes after the ones left unparsed by earlier events, so a frame
                // split across events is put back together.
                bufor = (byte[])ResizeArray(bufor, staraDlugosc + iloscBajtow);
                for (int i = 0; i < iloscBajtow; i++)
                    bufor[staraDlugosc + i] = odebrane[i];

                // A frame is taken only when bufor holds at least L + 1 bytes. For example, with
                // 05 xx xx xx it waits for two more bytes.
                if (bufor.Length > 0 && bufor.Length >= bufor[0] + 1 && !blokadaStosu)
                {
                    while (bufor.Length > 0 && bufor.Length >= bufor[0] + 1)
                    {
                        int dlugoscPakietu = bufor[0] + 1;
                        byte[] pakiet = new byte[dlugoscPakietu];
                        for (int i = 0; i < dlugoscPakietu; i++)
                            pakiet[i] = bufor[i];
                        byte[] reszta = new byte[bufor.Length - dlugoscPakietu];
                        for (int i = 0; i < reszta.Length; i++)
                            reszta[i] = bufor[dlugoscPakietu + i];
                        bufor = reszta;
                        // A next length byte above 129 would announce a frame over 130 bytes. The
                        // rest is zeroed instead, and each zero byte then parses as a one-byte
                        // frame that matches nothing, so the remainder is discarded one byte per
                        // pass.
                        if (bufor.Length > 0 && bufor[0] + 1 > 130)
                            Array.Clear(bufor, 0, bufor.Length);

                        DateTime poczatekObslugi = DateTime.Now;
                        OstatniaWrzuta = DateTime.Now;

                        bool ramkaTXH = false;
                        bool ramkaTXE = false;
                        bool ramkaQualcosonic = false;
                        bool ramkaHydrosplitM3 = false;
                        bool ramkaTXEOMS = false;

                        if (pakiet.Length >= 13)
                        {
                            // Common header test. Bytes 9 and 8 then pick the family in this
                            // order, and the first match wins: for example, byte 9 = 04 is TXH
                            // with byte 8 of 04, 06, 07 or 08, and TXEOMS with byte 8 = 12.
                            bool naglowek = pakiet[3] == 0x09 && pakiet[2] == 0xB4 && (pakiet[10] == 0x7A || pakiet[10] == 0x78);
                            if (naglowek && pakiet[9] == 0x04 && (pakiet[8] == 0x04 || pakiet[8] == 0x06 || pakiet[8] == 0x07 || pakiet[8] == 0x08))
                                ramkaTXH = true;
                            else if (naglowek && pakiet[9] == 0x07 && pakiet[8] == 0x09)
                                ramkaTXE = true;
                            else if (naglowek && (pakiet[9] == 0x00 || pakiet[9] == 0x04) && pakiet[8] == 0x12)
                                ramkaTXEOMS = true;
                            else if (naglowek && pakiet[9] == 0x0D && pakiet[8] == 0x11)
                                ramkaQualcosonic = true;
                            else if (naglowek && pakiet[9] == 0x0D && (pakiet[8] == 0x0B || pakiet[8] == 0x0C || pakiet[8] == 0x0D))
                                ramkaHydrosplitM3 = true;

                            // Two hex digits per byte, so byte n starts at character 2n.
                            string pakietHex = ByteToHexWithoutSpace(pakiet);

                            if (ramkaTXH || ramkaHydrosplitM3 || ramkaQualcosonic || ramkaTXE || ramkaTXEOMS)
                            {
                                // Byte 1 = 0x44 marks a reading. The offsets below need 21 bytes,
                                // since the last byte read is byte 20.
                                if (pakiet[1] == 0x44)
                                {
                                    if (pakiet.Length >= 21)
                                    {
                                        // Bytes 7, 6, 5, 4 in that order: bytes 4..7 = 78 56 34 12
                                        // give "12345678".
                                        string nrSeryjny = pakietHex.Substring(14, 2) + pakietHex.Substring(12, 2) + pakietHex.Substring(10, 2) + pakietHex.Substring(8, 2);
                                        string daneDeszyfrowane;
                                        // Three families carry data bytes 15..20 as they are. For
                                        // the other two, Deszyfruj runs with byte 11 as the
                                        // counter when byte 13 is nonzero.
                                        if (ramkaQualcosonic || ramkaHydrosplitM3 || ramkaTXEOMS)
                                            daneDeszyfrowane = pakietHex.Substring(30, 12);
                                        else if (pakiet[13] != 0)
                                            daneDeszyfrowane = Deszyfruj(pakietHex.Substring(22, 2) + pakietHex.Substring(30, 12));
                                        else
                                            daneDeszyfrowane = pakietHex.Substring(30, 12);
                                        daneDeszyfrowane = daneDeszyfrowane.Replace(" ", "");
                                        // Takes the first two bytes as a prefix, then bytes 5..2
                                        // reversed, so "0C0678563412" becomes "0C06 12345678". A
                                        // failed Deszyfruj check shows as "FFFF 00000000".
                                        string czytelne = daneDeszyfrowane.Substring(0, 4) + " " + daneDeszyfrowane.Substring(10, 2) + daneDeszyfrowane.Substring(8, 2) + daneDeszyfrowane.Substring(6, 2) + daneDeszyfrowane.Substring(4, 2);

                                        ostatnioOdebranyPojedynczyPakiet = DateTime.Now;
                                        czekboks = !czekboks;

                                        if (wrzucajWszystko || BufferDisabled)
                                        {
                                            DodajDoListy(nrSeryjny, pakiet, daneDeszyfrowane, czytelne);
                                        }
                                        else
                                        {
                                            // Byte 9 as two hex digits, compared with columns
                                            // 87..88 of each stored row, which hold that row's
                                            // packet byte 9. One row is thus kept per serial
                                            // number and frame type.
                                            string typRamki = ByteToHexWithoutSpace(new byte[] { pakiet[9] });
                                            int indeksIstniejacego = -1;
                                            for (int j = 0; j < listaOdczytow.Count; j++)
                                            {
                                                string wpis = listaOdczytow[j].ToString();
                                                // Rows shorter than 89 characters are passed over
                                                // rather than making Substring throw.
                                                if (wpis.Length >= 89 && wpis.Substring(0, 8).CompareTo(nrSeryjny) == 0 && wpis.Substring(87, 2).CompareTo(typRamki) == 0)
                                                {
                                                    indeksIstniejacego = j;
                                                    break;
                                                }
                                            }
                                            // Removing the older row before adding moves the
                                            // reading to the end, so the list order follows the
                                            // time of the latest reading.
                                            if (indeksIstniejacego != -1)
                                                listaOdczytow.RemoveAt(indeksIstniejacego);
                                            DodajDoListy(nrSeryjny, pakiet, daneDeszyfrowane, czytelne);
                                        }
                                    }
                                }
                                else if (ramkaTXH)
                                {
                                    // Only byte 1 = 0x46 reaches configuration, and other
                                    // non-reading frames of these families are ignored. TXE frames
                                    // are the exception: they go to KonfigurujTXE whatever byte 1
                                    // holds.
                                    if (pakiet[1] == 0x46)
                                        KonfigurujTXH(pakiet);
                                }
                                else if (ramkaQualcosonic)
                                {
                                    if (pakiet[1] == 0x46)
                                        KonfigurujQualcosonic(pakiet);
                                }
                                else if (ramkaHydrosplitM3)
                                {
                                    if (pakiet[1] == 0x46)
                                        KonfigurujHydrosplitM3(pakiet);
                                }
                                else if (ramkaTXE)
                                {
                                    KonfigurujTXE(pakiet);
                                }
                                else if (ramkaTXEOMS)
                                {
                                    if (pakiet[1] == 0x46)
                                        KonfigurujTXEOMS(pakiet);
                                }
                            }
                            else if (pakiet[3] == 0x05 && pakiet[2] == 0xA2)
                            {
                                // Second reading type, with bytes 2,3 = A2 05. A reading needs
                                // byte 1 = 0x44 and 33 bytes, since the last byte read is byte 32.
                                if (pakiet[1] == 0x44 && pakiet.Length >= 33)
                                {
                                    string nrSeryjny = pakietHex.Substring(14, 2) + pakietHex.Substring(12, 2) + pakietHex.Substring(10, 2) + pakietHex.Substring(8, 2);
                                    // Bytes 27..32.
                                    string dane = pakietHex.Substring(54, 12);
                                    // "A" followed by the six bytes in reverse order, so 11 22 33
                                    // 44 55 66 becomes "A665544332211".
                                    string czytelne = "A" + dane.Substring(10, 2) + dane.Substring(8, 2) + dane.Substring(6, 2) + dane.Substring(4, 2) + dane.Substring(2, 2) + dane.Substring(0, 2);

                                    ostatnioOdebranyPojedynczyPakiet = DateTime.Now;
                                    czekboks = !czekboks;

                                    // Only wrzucajWszystko skips the duplicate removal here;
                                    // unlike the first branch, BufferDisabled does not.
                                    if (wrzucajWszystko)
                                    {
                                        DodajDoListy(nrSeryjny, pakiet, dane, czytelne);
                                    }
                                    else
                                    {
                                        int indeksIstniejacego = -1;
                                        for (int j = 0; j < listaOdczytow.Count; j++)
                                        {
                                            // Matches on the serial number alone, unlike the first
                                            // branch, which also compares the frame type.
                                            if (listaOdczytow[j].ToString().Substring(0, 8).CompareTo(nrSeryjny) == 0)
                                            {
                                                indeksIstniejacego = j;
                                                break;
                                            }
                                        }
                                        if (indeksIstniejacego != -1)
                                            listaOdczytow.RemoveAt(indeksIstniejacego);
                                        DodajDoListy(nrSeryjny, pakiet, dane, czytelne);
                                    }
                                }
                                else if (pakiet[1] != 0x44 && bufor.Length > 0 && bufor[0] != 0x3E)
                                {
                                    // A non-reading A2 05 frame followed by a length byte other
                                    // than 0x3E zeroes the rest of bufor, which is then drained
                                    // one byte per pass.
                                    Array.Clear(bufor, 0, bufor.Length);
                                }
                            }
                        }

                        // Time from splitting this frame to finishing it, including any sleeps in
                        // a configuration send.
                        czasWrzucaniaDoListy = (DateTime.Now - poczatekObslugi).TotalMilliseconds.ToString();
                    }
                }
                // Released only after the whole loop, so the sends made inside Konfiguruj* run
                // while the guard is held.
                semafor = false;
            }
        }

        /// <summary>
        /// Returns true and logs a "config locked" line when configuration is blocked, the battery
        /// option is set, or the family is not selected. In the last case it also queues
        /// komunikatNieWybrano as a separate entry.
        /// </summary>
        private bool KonfiguracjaZablokowana(bool wybranoTyp, string komunikatNieWybrano)
        {
            if (blokadaProgramowania || KonfiguracjaPonizej10LatBaterii || !wybranoTyp)
            {
                DateTime teraz = DateTime.Now;
                komunikaty.Add(teraz.ToLongTimeString() + "." + teraz.Millisecond.ToString() + " " + configurationRequestReceived + ", config locked\n");
                if (!wybranoTyp)
                    komunikaty.Add(komunikatNieWybrano);
                return true;
            }
            return false;
        }

        private void ZapamietajProgramowanyModul(byte[] pakiet)
        {
            // Called before a send so that a later ACK is compared with this module. Clearing
            // wrocilo_ACK here means an ACK from an earlier round does not count.
            wrocilo_ACK = false;
            programowany_modul[3] = pakiet[4];
            programowany_modul[2] = pakiet[5];
            programowany_modul[1] = pakiet[6];
            programowany_modul[0] = pakiet[7];
        }

        private void SprawdzPotwierdzenie(byte[] pakiet)
        {
            // An ACK counts only if its bytes 4..7 equal the stored module bytes; ACKs from other
            // modules are dropped without a log line.
            if (programowany_modul[3] == pakiet[4] && programowany_modul[2] == pakiet[5] && programowany_modul[1] == pakiet[6] && programowany_modul[0] == pakiet[7])
            {
                DateTime teraz = DateTime.Now;
                komunikaty.Add(teraz.ToLongTimeString() + "." + teraz.Millisecond.ToString() + " ACK " + ByteToHex(pakiet) + "\n");
                wrocilo_ACK = true;
            }
        }

        private void DodajKomunikatWyslania(DateTime czasWyslania, byte[] ramka)
        {
            // Queues the send line, then the CONFREQCOLOR marker as the next entry.
            komunikaty.Add("\n" + czasWyslania.ToLongTimeString() + "." + czasWyslania.Millisecond.ToString() + " CONFIG SENT =-> " + ByteToHex(ramka) + "\n");
            komunikaty.Add("CONFREQCOLOR");
        }

        /// <summary>
        /// Sends the same frame in the two rounds set by the config_trials fields, starting the ACK
        /// timer after each write. It runs on the serial event thread with semafor held, so frames
        /// arriving during its sleeps wait in the port until it returns. The log line carries the
        /// time taken before the delays.
        /// </summary>
        private void WyslijKonfiguracje(byte[] ramka)
        {
            wyslanaKonfiguracjaTXE = false;
            DateTime czasWyslania = DateTime.Now;
            if (config_trials_start_delay > 0)
                Thread.Sleep(config_trials_start_delay);
            for (int proba = 0; proba < config_trials; proba++)
            {
                WriteData(ramka, (byte)ramka.Length);
                timerNasluchACK.Start();
                Thread.Sleep(config_trials_delay);
            }
            if (config_trials2 > 0)
            {
                if (config_trials_start_delay2 > 0)
                    Thread.Sleep(config_trials_start_delay2);
                for (int proba = 0; proba < config_trials2; proba++)
                {
                    WriteData(ramka, (byte)ramka.Length);
                    timerNasluchACK.Start();
                    Thread.Sleep(config_trials_delay2);
                }
            }
            DodajKomunikatWyslania(czasWyslania, ramka);
        }

        private void UstawKluczDlaModulu(uint nrLicznika)
        {
            // Both choices give an array reference: the shared AES_Key itself, or a new array from
            // getAESKey.
            if (!indywidualneKluczeAES)
                kluczUzytyDoOstatniegoZaprogramowania = AES_Key;
            else
                kluczUzytyDoOstatniegoZaprogramowania = getAESKey(nrLicznika);
        }

        /// <summary>
        /// Handles a frame with byte 1 = 0x46, where a nonzero byte 13 marks an acknowledgement.
        /// Otherwise, once the lock checks pass, it replies with a 33-byte frame. Byte 0 is 0x20
        /// (32, the frame length minus one, the same rule the parser uses), byte 1 is 0x53, bytes
        /// 2..7 are copied from the request, byte 8 is the generation, byte 9 is 0x04, and 23
        /// settings bytes follow.
        /// </summary>
        private void KonfigurujTXH(byte[] pakiet)
        {
            if (pakiet.Length < 14)
                return;
            if (pakiet[13] != 0)
            {
                SprawdzPotwierdzenie(pakiet);
                return;
            }
            if (KonfiguracjaZablokowana(wybranoTXH, "HYDROCAL_NIE_WYBRANO"))
                return;

            DateTime teraz = DateTime.Now;
            komunikaty.Add(teraz.ToLongTimeString() + "." + teraz.Millisecond.ToString() + " " + configurationRequestReceived + " " + ByteToHex(pakiet));

            // A request reporting generation 4 is refused with ERR1 when another generation is
            // selected. No frame is sent and the ACK state is left untouched.
            if (pakiet[8] == 0x04 && zaznaczonaGeneracja != 4)
            {
                komunikatRezultatu = "ERR1";
                jestKomunikatRezultatu = true;
                teraz = DateTime.Now;
                komunikaty.Add(teraz.ToLongTimeString() + "." + teraz.Millisecond.ToString() + " wrong module version (in the Config Tab window) " + ByteToHex(pakiet));
                return;
            }

            ZapamietajProgramowanyModul(pakiet);
            byte[] ramka = new byte[33];
            ramka[0] = 0x20;
            ramka[1] = 0x53;
            for (int i = 2; i <= 7; i++)
                ramka[i] = pakiet[i];
            // A request other than generation 4 is answered with 6 when generation 4 is selected.
            // For example, request byte 8 = 07 with selection 4 sends 06, while selection 7 sends
            // 07 for any non-4 request.
            if (pakiet[8] != 0x04 && zaznaczonaGeneracja == 4)
                ramka[8] = 0x06;
            else
                ramka[8] = zaznaczonaGeneracja;
            ramka[9] = 0x04;
            for (int i = 0; i < 23; i++)
                ramka[10 + i] = pakietProgramowania[i];

            WyslijKonfiguracje(ramka);
        }

        /// <summary>
        /// Builds a 43-byte reply (byte 0 = 0x2A = 42) that also copies request byte 8. It carries
        /// 16 settings bytes, the key in stored order at 26..41, and settings byte 32 last. The key
        /// is recorded under the module number after the send.
        /// </summary>
        private void KonfigurujQualcosonic(byte[] pakiet)
        {
            if (pakiet.Length < 14)
                return;
            if (pakiet[13] != 0)
            {
                SprawdzPotwierdzenie(pakiet);
                return;
            }
            if (KonfiguracjaZablokowana(wybranoQualcosonic, "QUALCOSONIC_NIE_WYBRANO"))
                return;

            ZapamietajProgramowanyModul(pakiet);
            byte[] ramka = new byte[43];
            ramka[0] = 0x2A;
            ramka[1] = 0x53;
            for (int i = 2; i <= 8; i++)
                ramka[i] = pakiet[i];
            ramka[9] = 0x0D;
            for (int i = 0; i < 16; i++)
                ramka[10 + i] = pakietProgramowania[i];

            // Reads request bytes 4..7 big-endian, while nrModulu lists them from byte 7 down. For
            // example, bytes 4..7 = 12 34 56 78 give nrLicznika 0x12345678 but nrModulu
            // "78563412".
            uint nrLicznika = pakiet[7] + pakiet[6] * 256u + pakiet[5] * 65536u + pakiet[4] * 16777216u;
            string nrModulu = ByteToHexWithoutSpace(new byte[] { pakiet[7], pakiet[6], pakiet[5], pakiet[4] });
            UstawKluczDlaModulu(nrLicznika);
            for (int i = 0; i < 16; i++)
                ramka[26 + i] = kluczUzytyDoOstatniegoZaprogramowania[i];
            ramka[42] = pakietProgramowania[32];

            WyslijKonfiguracje(ramka);
            dodajKluczDoListy(nrModulu, kluczUzytyDoOstatniegoZaprogramowania);
        }

        /// <summary>
        /// Only a 13-byte frame with byte 12 = 0 counts as a request; anything else is checked as
        /// an acknowledgement. The 36-byte reply (0x23 = 35) puts 9 settings bytes at 10..18, the
        /// key reversed at 19..34 with key byte 15 first, and settings byte 25 last.
        /// </summary>
        private void KonfigurujHydrosplitM3(byte[] pakiet)
        {
            if (!(pakiet.Length == 13 && pakiet[12] == 0))
            {
                SprawdzPotwierdzenie(pakiet);
                return;
            }
            if (KonfiguracjaZablokowana(wybranoHydrosplitM3, "HYDROSPLIT_M3_NIE_WYBRANO"))
                return;

            ZapamietajProgramowanyModul(pakiet);
            byte[] ramka = new byte[36];
            ramka[0] = 0x23;
            ramka[1] = 0x53;
            for (int i = 2; i <= 8; i++)
                ramka[i] = pakiet[i];
            ramka[9] = 0x0D;
            for (int i = 0; i < 9; i++)
                ramka[10 + i] = pakietProgramowania[i];

            uint nrLicznika = pakiet[7] + pakiet[6] * 256u + pakiet[5] * 65536u + pakiet[4] * 16777216u;
            string nrModulu = ByteToHexWithoutSpace(new byte[] { pakiet[7], pakiet[6], pakiet[5], pakiet[4] });
            UstawKluczDlaModulu(nrLicznika);
            for (int i = 0; i < 16; i++)
                ramka[19 + i] = kluczUzytyDoOstatniegoZaprogramowania[15 - i];
            ramka[35] = pakietProgramowania[25];

            WyslijKonfiguracje(ramka);
            dodajKluczDoListy(nrModulu, kluczUzytyDoOstatniegoZaprogramowania);
        }

        /// <summary>
        /// Unlike the other families, this one has no acknowledgement path, records no module and
        /// starts no ACK timer. The 38-byte frame (0x25 = 37) is written five times back to back,
        /// or 50 ms apart with lagProgramowania, and then a TXE_CFG_SENT line with the frame hex is
        /// queued.
        /// </summary>
        private void KonfigurujTXE(byte[] pakiet)
        {
            if (KonfiguracjaZablokowana(wybranoTXE, "TXE_NIE_WYBRANO"))
                return;

            DateTime teraz = DateTime.Now;
            komunikaty.Add(teraz.ToLongTimeString() + "." + teraz.Millisecond.ToString() + " " + configurationRequestReceived + " " + ByteToHex(pakiet));

            byte[] ramka = new byte[38];
            ramka[0] = 0x25;
            ramka[1] = 0x53;
            for (int i = 2; i <= 7; i++)
                ramka[i] = pakiet[i];
            ramka[8] = 0x09;
            ramka[9] = 0x07;
            for (int i = 0; i < 28; i++)
                ramka[10 + i] = pakietProgramowania_TXE[i];

            wyslanaKonfiguracjaTXE = true;
            if (lagProgramowania)
                Thread.Sleep(50);
            if (monitorowanieCzasuProgramowania)
                DisplayData(MessageType.Outgoing, "\ndata: " + ByteToHex(ramka) + "\n");
            for (int proba = 0; proba < 5; proba++)
            {
                if (proba > 0 && lagProgramowania)
                    Thread.Sleep(50);
                WriteData(ramka, (byte)ramka.Length);
                if (monitorowanieCzasuProgramowania)
                    DisplayData(MessageType.Outgoing, "\nconfiguration sent at: " + DateTime.Now.Millisecond.ToString() + "\n");
            }
            komunikaty.Add("TXE_CFG_SENT" + ByteToHexWithoutSpace(ramka) + "\n");
        }

        /// <summary>
        /// A 13-byte frame is a request; any other length is an acknowledgement. The 48-byte reply
        /// (0x2F = 47) derives its key from adresProgramowania bytes 2..5, while nrModulu, the name
        /// the key is stored under, comes from request bytes 7..4. It is sent five times, 30 ms
        /// apart, starting the ACK timer each time.
        /// </summary>
        private void KonfigurujTXEOMS(byte[] pakiet)
        {
            if (pakiet.Length != 13)
            {
                SprawdzPotwierdzenie(pakiet);
                return;
            }
            if (KonfiguracjaZablokowana(wybranoTXEOMS, "TXEOMS_NIE_WYBRANO"))
                return;

            ZapamietajProgramowanyModul(pakiet);
            byte[] ramka = new byte[48];
            ramka[0] = 0x2F;
            ramka[1] = 0x53;
            for (int i = 2; i <= 7; i++)
                ramka[i] = pakiet[i];
            ramka[8] = 0x12;
            ramka[9] = 0x04;
            for (int i = 0; i < 20; i++)
                ramka[10 + i] = pakietProgramowania_TXE[i];

            uint nrLicznika = adresProgramowania[5] + adresProgramowania[4] * 256u + adresProgramowania[3] * 65536u + adresProgramowania[2] * 16777216u;
            string nrModulu = ByteToHexWithoutSpace(new byte[] { pakiet[7], pakiet[6], pakiet[5], pakiet[4] });
            UstawKluczDlaModulu(nrLicznika);
            for (int i = 0; i < 16; i++)
                ramka[30 + i] = kluczUzytyDoOstatniegoZaprogramowania[15 - i];
            ramka[46] = pakietProgramowania_TXE[26];
            ramka[47] = pakietProgramowania_TXE[27];

            wyslanaKonfiguracjaTXE = false;
            DateTime czasWyslania = DateTime.Now;
            for (int proba = 0; proba < 5; proba++)
            {
                WriteData(ramka, (byte)ramka.Length);
                timerNasluchACK.Start();
                if (monitorowanieCzasuProgramowania)
                    DisplayData(MessageType.Outgoing, "configuration sent at: " + DateTime.Now.Millisecond.ToString() + "\n");
                Thread.Sleep(30);
            }
            DodajKomunikatWyslania(czasWyslania, ramka);
            dodajKluczDoListy(nrModulu, kluczUzytyDoOstatniegoZaprogramowania);
        }
        
        private void comPort_DataReceived(Object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this on a worker thread, and all parsing and replies happen inside
            // this call.
            this.ObslugaPrzerwania();            
        }

        public bool PortIsClosed()
        {
            return !(comPort.IsOpen);
        }

        /// <summary>
        /// Builds a 16-byte block whose bytes 8..15 are the eight hex nibbles of the number, high
        /// first, each plus 0x30. The block is AES-encrypted with kluczBazowy in CBC mode with a
        /// zero IV, which for a single block equals plain AES of that block. For example,
        /// 0x12345678 gives 31 32 33 34 35 36 37 38, and a nibble A..F gives 3A..3F rather than
        /// letters.
        /// </summary>
        public byte[] getAESKey(UInt32 OMS_Meter_No)
        {
            byte[] AESiv = new byte[16] { 0x48, 0x45, 0x41, 0x54, 0x4D, 0x45, 0x54, 0x52, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            
            byte[] zeroIV = new byte[16];
            byte[] kluczBazowy = new byte[16];
            kluczBazowy= new byte[16] 
            { 
                0x00, 
                0x00, 
                0x00, 
                0x00, 
                0x00, 
                0x00, 
                0x00, 
                0x00, 
                0x00,
                0x00, 
                0x00, 
                0x00, 
                0x00, 
                0x00, 
                0x00, 
                0x00 
            };

            AESiv[8] = (byte)((((byte)(OMS_Meter_No >> 24) & 0xF0) >> 4) + 0x30);
            AESiv[9] = (byte)(((byte)(OMS_Meter_No >> 24) & 0x0F) + 0x30);
            AESiv[10] = (byte)((((byte)(OMS_Meter_No >> 16) & 0xF0) >> 4) + 0x30);
            AESiv[11] = (byte)(((byte)(OMS_Meter_No >> 16) & 0x0F) + 0x30);
            AESiv[12] = (byte)((((byte)(OMS_Meter_No >> 8) & 0xF0) >> 4) + 0x30);
            AESiv[13] = (byte)(((byte)(OMS_Meter_No >> 8) & 0x0F) + 0x30);
            AESiv[14] = (byte)((((byte)(OMS_Meter_No >> 0) & 0xF0) >> 4) + 0x30);
            AESiv[15] = (byte)(((byte)(OMS_Meter_No >> 0) & 0x0F) + 0x30);

            System.Security.Cryptography.RijndaelManaged aes = new System.Security.Cryptography.RijndaelManaged();
            aes.Mode = CipherMode.CBC;
            // The input is exactly one 16-byte block, so zero padding adds nothing and the output
            // fits the 16-byte res.
            aes.Padding = PaddingMode.Zeros;



            System.Security.Cryptography.ICryptoTransform base_encryptr = aes.CreateEncryptor(kluczBazowy, zeroIV);
            byte[] res = new byte[AESiv.Length];

            // The MemoryStream wraps res directly and cannot grow, so the ciphertext is written
            // into res itself.
            System.IO.MemoryStream encrypted = new System.IO.MemoryStream(res);
            System.Security.Cryptography.CryptoStream encStreamr = new System.Security.Cryptography.CryptoStream(encrypted, base_encryptr, System.Security.Cryptography.CryptoStreamMode.Write);
            encStreamr.Write(AESiv, 0, AESiv.Length);
            encrypted.Close();
            return res;
            
        }

        /// <summary>
        /// Replaces the key of an existing MeterNo or appends a new entry, then rewrites the whole
        /// key file, so each programmed module costs one full file write.
        /// </summary>
        public void dodajKluczDoListy(string meter_no, byte[] key)
        {
            int indeksIstniejacego = -1;
            for (int j = 0; j < ListaKluczy.Count; j++)
            {
                if (((CieplomierzKlucz)ListaKluczy[j]).MeterNo == meter_no)
                {
                    indeksIstniejacego = j;
                    break;
                }
            }

            if (indeksIstniejacego > -1)
                ((CieplomierzKlucz)ListaKluczy[indeksIstniejacego]).Key = key;
            else
            {
                CieplomierzKlucz ciepK = new CieplomierzKlucz(meter_no, key);
                ListaKluczy.Add((CieplomierzKlucz)ciepK);
            }

            zapiszPlikKluczy();
        }

       

        public void zapiszPlikKluczy()
        {
            // Writes one "MeterNo;KEYHEX" line per entry, 32 uppercase hex digits for a 16-byte
            // key, replacing the file's previous content. wczytajPlikKluczy reads the same format.
            StringBuilder builder_0 = new StringBuilder("");
            for(int j=0;j<ListaKluczy.Count;j++)
            {
                builder_0.Append(((CieplomierzKlucz)ListaKluczy[j]).MeterNo + ";" + ByteToHexWithoutSpace(((CieplomierzKlucz)ListaKluczy[j]).Key) + "\n");
            }
            TextWriter tw = new StreamWriter(PlikKluczyAES);
            tw.Write(builder_0.ToString());
            tw.Close();
        }

        public void zapiszPlikKluczy(string NazwaPliku, ArrayList spisDopuszczalnychModulow)
        {
            // Exports only the modules named in spisDopuszczalnychModulow, in that list's order.
            // Names with no key are skipped, and for each name the first matching key is used.
            StringBuilder builder_0 = new StringBuilder("");
            for (int j = 0; j < spisDopuszczalnychModulow.Count; j++)
            {
                for (int k = 0; k < ListaKluczy.Count; k++)
                {
                    if (((CieplomierzKlucz)ListaKluczy[k]).MeterNo.CompareTo(spisDopuszczalnychModulow[j].ToString()) == 0)
                    {
                        builder_0.Append(((CieplomierzKlucz)ListaKluczy[k]).MeterNo + ";" + ByteToHexWithoutSpace(((CieplomierzKlucz)ListaKluczy[k]).Key) + "\n");
                        break;
                    }
                }                
            }
            TextWriter tw = new StreamWriter(NazwaPliku);
            tw.Write(builder_0.ToString());
            tw.Close();
        }

        public void wczytajPlikKluczy()
        {
            // Clears the list first, so a read error leaves only the lines parsed before it. A
            // non-empty line without ';' or with bad hex throws and ends the load with a message
            // box whose caption is the exception text.
            ListaKluczy.Clear();
            try
            {
                using (TextReader reader = new StreamReader(PlikKluczyAES))
                {
                    string line_0;
                    string[] parts_0;

                    while ((line_0 = reader.ReadLine()) != null)
                    {
                        if (line_0 == null)
                            break;
                        if (line_0 == "")
                            continue;
                        else
                        {                       
                            parts_0 = line_0.Split(";".ToCharArray());
                            ListaKluczy.Add(new CieplomierzKlucz(parts_0[0], HexToByte(parts_0[1])));
                            continue;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(GetText("langOperacjaNieudana"), exc.ToString());
                return;
            }
        }

        public int indeksKluczaDeszyfrujacego(string MeterNo)
        {
            // Returns -1 when no key exists for MeterNo; the match is exact and case-sensitive.
            int indeksKlucza=-1;
            for (int j = 0; j < ListaKluczy.Count; j++)
            {
                if (((CieplomierzKlucz)ListaKluczy[j]).MeterNo==MeterNo)
                {
                    indeksKlucza = j;
                    break;
                }
            }
            return indeksKlucza;
        }

        public byte[] kluczDeszyfrujacyDlaPodzielnika(int indeks)
        {
            // indeks must come from indeksKluczaDeszyfrujacego and not be -1. The array returned
            // is the stored one, not a copy.
            return ((CieplomierzKlucz)ListaKluczy[indeks]).Key;
        }



        public byte[] decodeDataAES128(byte[] pakiet, byte ACC, byte[] ID, byte ver, byte medium, byte[] kluczAES)
        {
            // Decrypts pakiet with AES-CBC under kluczAES, using an IV of B4 09, the four ID
            // bytes, ver, medium and ACC repeated eight times. The result array has the input's
            // length.
            byte[] specialIV = new byte[] { 
                0xB4, 
                0x09,
                (byte)(ID[0]), 
                (byte)(ID[1]), 
                (byte)(ID[2]), 
                (byte)(ID[3]), 
                ver, //WERSJA
                medium, 
                ACC, 
                ACC, 
                ACC, 
                ACC, 
                ACC, 
                ACC,
                ACC,
                ACC
            };

            byte[] key;

            key = kluczAES;

            System.Security.Cryptography.RijndaelManaged aes = new System.Security.Cryptography.RijndaelManaged();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.Zeros;



            System.Security.Cryptography.ICryptoTransform base_decryptr = aes.CreateDecryptor(key, specialIV);



            System.IO.MemoryStream encrypted = new System.IO.MemoryStream(pakiet);
            System.Security.Cryptography.CryptoStream decStreamr = new System.Security.Cryptography.CryptoStream(encrypted, base_decryptr, System.Security.Cryptography.CryptoStreamMode.Read);
            byte[] res = new byte[pakiet.Length];
            int decryptedByteCountr = decStreamr.Read(res, 0, res.Length);
            encrypted.Close();
            decStreamr.Close();
            return res;
        }

        public bool ObslugaOdczytuBufora = false;
        public bool ObslugaZapisuBufora = false;
        public bool PowtorzZapisBufora = false;
        public bool przerwijOdczytBufora = false;
        public bool WyslijKolejnyBuforPotwierdzony = false;
        public string ostatniaKomendaKoncowa="";
        public string przedostatniaKomenda="";
        public int iloscTrafienNaNieDzialajacaStacje;
        public bool unieruchomioneCieplomierze = false;

        public void WczytajBufory_z_txt_lapaczaPakietow(bool powoli)
        {
            // Replays a capture file. After a header line, each non-empty line's text from column
            // 17 on is parsed as hex, put in place of bufor and run through ObslugaPrzerwania as
            // if just received. With powoli, each record is followed by 500 × 10 ms, about 5 s,
            // during which Application.DoEvents keeps the window responsive and lets
            // przerwijImportBuforow be set.
            OpenFileDialog file = new OpenFileDialog();

            file.DefaultExt = "15t";
            file.Filter = "TXT (*.txt)|*.txt|All files (*.*)|*.*";

            file.AddExtension = true;
            file.RestoreDirectory = true;
            file.Title = "select buffer file";
            file.InitialDirectory = "C:/";

            if (file.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string sciezka = file.FileName;
                int licznik_linii = 0;
                try
                {

                    wczytywanieBuforaLapacza = true;
                    using (StreamReader sr = new StreamReader(sciezka))
                    {
                        string line;
                        string Linia_naglowka = sr.ReadLine();


                        while ((line = sr.ReadLine()) != null)
                        {
                            if (line == null)
                                break;
                            if (line == "")
                                continue;




                            else
                            {
                                if (przerwijImportBuforow == true)
                                {
                                    break;
                                }

                                licznik_linii++;
                                // Replaces bufor rather than appending, so bytes left from the
                                // previous record are dropped. A line shorter than 17 characters,
                                // or one with an odd number of digits or non-hex digits, throws
                                // and ends the import.
                                bufor = HexToByte(line.Substring(17, line.Length - 17));
                                ObslugaPrzerwania();
                                if (powoli == true)
                                {
                                    for (int i = 0; i < 500; i++)
                                    {
                                        Thread.Sleep(10);
                                        Application.DoEvents();
                                    }
                                }

                            }
                        }
                    }
                }
                catch
                {
                    // licznik_linii counts non-empty records only, so the number shown is the
                    // failing record, not the file line.
                    MessageBox.Show("blad w rekordzie nr " + licznik_linii.ToString());
                }
                // Reached after success and after an error alike, so replay mode does not stay on.
                wczytywanieBuforaLapacza = false;
            }
        }

        public void doczytajPlikKluczy(string plik)
        {
            // Merges another key file. Entries whose MeterNo is already listed keep their current
            // key, new ones are added, and the merged list is written to PlikKluczyAES only if the
            // whole read succeeded.
            try
            {
                using (TextReader reader = new StreamReader(plik))
                {
                    string line_0;
                    string[] parts_0;

                    while ((line_0 = reader.ReadLine()) != null)
                    {
                        if (line_0 == null)
                            break;
                        if (line_0 == "")
                            continue;
                        else
                        {
                            parts_0 = line_0.Split(";".ToCharArray());
                            bool test = false;
                            for (int i = 0; i < ListaKluczy.Count; i++)
                            {
                                if (((CieplomierzKlucz)ListaKluczy[i]).MeterNo == parts_0[0])
                                {
                                    test = true;
                                    
                                    break;
                                }
                            }
                            if (test == false)
                                ListaKluczy.Add(new CieplomierzKlucz(parts_0[0], HexToByte(parts_0[1])));
                            continue;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(GetText("langOperacjaNieudana"), exc.ToString());
                return;
            }            
            zapiszPlikKluczy();
        }

		#endregion
    }
}
