/*
 * Main window of a setup tool that edits one device configuration spread over several static
 * option forms, keeps it in INI files and exchanges it with the device over a serial port.
 * Read_Config_From_UI gathers every option control into a Config value. saveCFG writes that Config
 * to an INI file, and buttonEnviarCFG_Click packs it into two Leaf232 WRITE messages.
 * Read_Config_From_File and the default-settings handler go the other way, through
 * Write_Parameters_To_UI and Write_Table_To_UI. Incoming bytes arrive in DataReceivedHandler on
 * the port's event thread, collect in the shared receivedDataList and go to leaf232, while the
 * request handlers on the UI thread wait on the two ManualResetEvents in manualReset: index ACK
 * for write acknowledgements and REPORT for read replies. FormICON_Load creates both events, so it
 * must run before any request is sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ICON_ST_I_Setup_Tool.Properties;
using IniParser;
using IniParser.Model;

namespace ICON_ST_I_Setup_Tool
{
    /// <summary>
    /// Holds the whole configuration workflow. The static fields below are shared by every instance
    /// and reachable from other forms, and form points at the most recently constructed window.
    /// </summary>
    public class FormICON : Form
    {
        /// <summary>
        /// Each delegate type matches the signature of one thread-marshalling helper further down.
        /// That helper passes a new instance of the delegate to Control.Invoke, so the same helper
        /// runs again on the UI thread.
        /// </summary>
        public delegate void Delegate_EnableOrDisableControl(Control control, bool state);

        /// <summary>
        /// Used by controlChangeText, which sets captions such as Conectar and Desconectar from
        /// whichever thread calls deviceConnectionUI.
        /// </summary>
        public delegate void Delegate_controlChangeText(Control control, string text);

        /// <summary>
        /// Used by labelSetValue. That method is public, so code outside this class can set the
        /// device-info labels through it from any thread.
        /// </summary>
        public delegate void Delegate_setLabelValue(Label label, string text);

        /// <summary>
        /// Used by progressBarSetValue for the connection bar, which deviceConnectionUI only ever
        /// sets to its Minimum or Maximum.
        /// </summary>
        public delegate void Delegate_setProgressBarValue(ProgressBar progressBar, int value);

        /// <summary>
        /// Used by checkBoxState when Write_Parameters_To_UI turns stored flag bytes into checkbox
        /// states.
        /// </summary>
        public delegate void Delegate_CheckBoxState(CheckBox checkBox, CheckState checkstate);

        /// <summary>
        /// Used by listViewClear, which Write_Table_To_UI calls before rebuilding the event-action
        /// list.
        /// </summary>
        public delegate void Delegate_ListViewClear(ListView listView);

        /// <summary>
        /// Used by listViewAdd, once for each event-action row that Write_Table_To_UI creates.
        /// </summary>
        public delegate void Delegate_ListViewAdd(ListView listView, ListViewItem item);

        /// <summary>
        /// Used by numericUpDownValue, which clamps the value into the control's range before
        /// assigning it.
        /// </summary>
        public delegate void Delegate_NumericUpDownValue(NumericUpDown numericUpDown, decimal value);

        /// <summary>
        /// Used by comboBoxIndex. The index it carries is assigned as given, with no range check.
        /// </summary>
        public delegate void Delegate_ComboBoxIndex(ComboBox comboBox, int index);

        public const bool DEBUGGING = false;

        /// <summary>
        /// Index into manualReset of the event that the read requests wait on: ReqInfo,
        /// ReqVersFwHw, ReqIMEI, ConfigParams and ConfigTabEvtAct. FormICON_Load creates it as the
        /// second entry.
        /// </summary>
        public const int REPORT = 1;

        /// <summary>
        /// Index into manualReset of the event that the two WRITE messages in buttonEnviarCFG_Click
        /// wait on for acknowledgement. It is the first entry created in FormICON_Load.
        /// </summary>
        public const int ACK = 0;

        /// <summary>
        /// Shown as the version number in the about box. It is also the firmware threshold: when
        /// versaoFW is at least this value, the parameter payload gains two extra flag bytes.
        /// </summary>
        public const int VERSION_MAJOR = 4;

        /// <summary>
        /// Set by the constructor. The static helpers and atualizaUIfabrica reach this window's
        /// controls only through it, so a window must have been constructed before they are called.
        /// </summary>
        public static FormICON form = null;

        /// <summary>
        /// The option forms are created once, when the class is initialised, and each ShowDialog
        /// call reuses them. Values entered in them therefore persist between dialogs, and
        /// Read_Config_From_UI and the write-back methods read and set their controls directly.
        /// </summary>
        public static FormEvtAct formEvtAct = new FormEvtAct();

        public static FormEntradas formEntradas = new FormEntradas();

        public static FormSaidas formSaidas = new FormSaidas();

        public static FormFila formFila = new FormFila();

        public static FormComunicacao formComunicacao = new FormComunicacao();

        public static FormPosicionamento formPosicionamento = new FormPosicionamento();

        public static FormCercaVirtual formCercaVirtual = new FormCercaVirtual();

        public static FormRastreador formRastreador = new FormRastreador();

        /// <summary>
        /// Replaced by a new instance each time the firmware update menu item is chosen.
        /// </summary>
        public static FormUpdate formUpdate = new FormUpdate();

        public static FormSobre formSobre = new FormSobre();

        public static FormTest formTest = new FormTest();

        /// <summary>
        /// A single port shared by the connect, read and send handlers. buttonSerialConnect_Click
        /// applies its baud, name and framing each time a connection is made.
        /// </summary>
        public static SerialPort serial = new SerialPort();

        /// <summary>
        /// Bytes collect here across DataReceived calls, so a message split over several reads can
        /// still be assembled. leaf232.RegexHandleData receives the list by reference, and whatever
        /// it leaves in the list is what the next read appends to.
        /// </summary>
        public static List<byte> receivedDataList = new List<byte>();

        /// <summary>
        /// Frames outgoing commands through Format_Message and is handed the incoming bytes. One
        /// instance is shared by all handlers.
        /// </summary>
        public static Leaf232 leaf232 = new Leaf232();

        /// <summary>
        /// Reads and writes the INI configuration files for the open and save menu items.
        /// </summary>
        public static FileIniDataParser iniParser = new FileIniDataParser();

        /// <summary>
        /// Empty until FormICON_Load adds two unsignalled events. ACK and REPORT index into it, so
        /// a Reset, Set or WaitOne before load would index an empty list and throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static List<ManualResetEvent> manualReset = new List<ManualResetEvent>();

        public static Hardware hardware = default(Hardware);

        /// <summary>
        /// Firmware version number compared with VERSION_MAJOR when the parameters are packed. It
        /// starts at 0, so the two trailing flag bytes are left out until this value reaches 4 or
        /// more.
        /// </summary>
        public static int versaoFW = 0;

        private IContainer components;

        private MenuStrip menuStripMenu;

        private ToolStripMenuItem arquivoToolStripMenuItem;

        private ToolStripMenuItem novoToolStripMenuItem;

        private ToolStripMenuItem abrirDefaultToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator;

        private ToolStripMenuItem salvarToolStripMenuItem;

        private ToolStripMenuItem abrirToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem sairToolStripMenuItem;

        private ToolStripMenuItem ferramentasToolStripMenuItem;

        private ToolStripMenuItem toolStripMenuItemTest;

        private ToolStripMenuItem ajudaToolStripMenuItem;

        private ToolStripMenuItem sobreToolStripMenuItem;

        private ToolStripMenuItem toolStripMenuItemUpdate;

        private GroupBox groupBoxSerial;

        private Label labelSerialPort;

        private ComboBox comboBoxSerialPort;

        private Button buttonEnviarCFG;

        private Button buttonLerCFG;

        /// <summary>
        /// Its caption doubles as the connection state: buttonSerialConnect_Click connects when the
        /// caption reads Conectar and disconnects otherwise.
        /// </summary>
        public Button buttonSerialConnect;

        private PictureBox pictureBoxLogo;

        private Label labelBaudRate;

        /// <summary>
        /// Used only as an off/on indicator: it is set to its Minimum when disconnected and to its
        /// Maximum when connected.
        /// </summary>
        public ProgressBar progressBarConnect;

        private GroupBox groupBoxDeviceInfo;

        /// <summary>
        /// Reset to an underscore placeholder whenever deviceConnectionUI disconnects.
        /// </summary>
        public Label labelIMEIValue;

        private Label labelIMEI;

        public Label labelFwVersionValue;

        public Label labelHwVersionValue;

        private Label labelSerialNumber;

        private Label labelFWVersion;

        private Label labelHWVersion;

        public Label labelSerialNumberValue;

        private GroupBox groupBoxEntradas;

        public Button buttonOpEntradas;

        private GroupBox groupBoxSaidas;

        public Button buttonOpSaidas;

        private GroupBox groupBoxPosicionamento;

        private CheckBox checkBoxPosicEnable;

        public Button buttonOpPosicionamento;

        private GroupBox groupBoxCercaVirtual;

        private CheckBox checkBoxCercaEnable;

        public Button buttonOpCerca;

        private GroupBox groupBoxParametros;

        private GroupBox groupBoxComunicacao;

        public Button buttonOpComunicacao;

        private GroupBox groupBoxLogEventos;

        private Label labelLogEventQuant;

        private NumericUpDown numericUpDownLogEventQuant;

        private GroupBox groupBoxGPS;

        private GroupBox groupBoxFila;

        public Button buttonOpFila;

        private GroupBox groupBoxEventosAcoes;

        public Button buttonConfigEvtAct;

        private ToolTip toolTipICON;

        private ComboBox comboBoxGPSMode;

        public CheckBox checkBoxLogEventEnable;

        private GroupBox groupBoxRastreador;

        public Button buttonOpRastreador;

        /// <summary>
        /// Its item order (9600, 19200, 38400, 57600, 115200) is read as the device's baud index,
        /// so index 2 is 38400. buttonEnviarCFG_Click compares the communication form's baud index
        /// against this combo's index.
        /// </summary>
        public ComboBox comboBoxBaudRate;

        /// <summary>
        /// Holds the read and send buttons. It is disabled in the layout and enabled only while a
        /// device connection is up.
        /// </summary>
        private GroupBox groupBoxEnviarConfig;

        private PictureBox pictureBoxProduto;

        /// <summary>
        /// Builds the controls, then publishes this instance in the static form field that the
        /// static and cross-form code uses.
        /// </summary>
        public FormICON()
        {
            InitializeComponent();
            form = this;
        }

        /// <summary>
        /// Creates the ACK and REPORT events, fills the port list and applies the factory
        /// selections on all forms. Setting the baud index to 2 raises SelectedIndexChanged, which
        /// enables the connect button that starts out disabled.
        /// </summary>
        private void FormICON_Load(object sender, EventArgs e)
        {
            // First entry, index ACK (0), created unsignalled.
            manualReset.Add(new ManualResetEvent(initialState: false));
            // Second entry, index REPORT (1), also created unsignalled.
            manualReset.Add(new ManualResetEvent(initialState: false));
            getSerialPorts(comboBoxSerialPort);
            comboBoxBaudRate.SelectedIndex = 2;
            // Must run after the other static forms exist, because it sets their combos through
            // their own static form fields.
            atualizaUIfabrica();
        }

        /// <summary>
        /// Produces hex digits without separators: the bytes 0x0A and 0xFF give "0AFF", and an
        /// empty array gives an empty string.
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            return BitConverter.ToString(ba).Replace("-", "");
        }

        /// <summary>
        /// Signals the event at the given index, which releases any WaitOne in the request
        /// handlers. It is public so that code outside this class can signal a reply or an
        /// acknowledgement. Pass ACK or REPORT.
        /// </summary>
        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }

        /// <summary>
        /// Returns the event to the unsignalled state. The request handlers also reset the event
        /// themselves before each write.
        /// </summary>
        public void manualReset_Reset(int manualType)
        {
            manualReset[manualType].Reset();
        }

        /// <summary>
        /// Resets the selection combos on this form and on the inputs, outputs, communication and
        /// queue forms to their first entry. The exception is the communication baud combo, which
        /// gets index 2. Numeric fields and checkboxes are left untouched.
        /// </summary>
        public static void atualizaUIfabrica()
        {
            // Needs form and the option forms' static form fields to be set; if any is null, this
            // throws NullReferenceException.
            form.comboBoxGPSMode.SelectedIndex = 0;
            FormEntradas.form.comboBoxEntAlimMode.SelectedIndex = 0;
            FormSaidas.form.comboBoxSaida1Modo.SelectedIndex = 0;
            FormSaidas.form.comboBoxSaida2Modo.SelectedIndex = 0;
            FormComunicacao.form.comboBoxBaudRate.SelectedIndex = 2;
            FormComunicacao.form.comboBoxCanalComunic.SelectedIndex = 0;
            FormComunicacao.form.comboBoxComunSerial.SelectedIndex = 0;
            FormComunicacao.form.comboBoxDadosPosic.SelectedIndex = 0;
            FormFila.form.comboBoxFilaSerialMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Refills the combo with the current port names and selects the first entry if nothing is
        /// selected. A name already listed exactly is skipped.
        /// </summary>
        public static void getSerialPorts(ComboBox comboBox)
        {
            // Clearing first makes the list show only the ports present now, so FindStringExact
            // below only catches a name repeated within one GetPortNames result.
            comboBox.Items.Clear();
            string[] portNames = SerialPort.GetPortNames();
            // With no ports the loop never runs, and the combo is left empty with no selection.
            for (int i = 0; i < portNames.Length; i++)
            {
                if (comboBox.FindStringExact(portNames[i]) == -1)
                {
                    comboBox.Items.Add(portNames[i]);
                }
                // The selection check sits inside the loop, so the first name is selected as soon
                // as it is added, and later passes leave that selection alone.
                if (comboBox.Items.Count > 0)
                {
                    if (comboBox.SelectedIndex == -1)
                    {
                        comboBox.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the SerialPort event thread whenever bytes arrive, not on the UI thread. It
        /// copies every byte buffered at that moment, appends the bytes to receivedDataList and
        /// hands the whole list to leaf232. The three listed exception types are written to the
        /// console and swallowed; any other type is not caught here.
        /// </summary>
        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Skips the read when the port is no longer open.
                if (serial.IsOpen)
                {
                    // BytesToRead is sampled once and the array is sized to it, so bytes arriving
                    // after this point wait for the next DataReceived call. A count of zero gives
                    // an empty read and leaves the list unchanged.
                    int bytesToRead = serial.BytesToRead;
                    byte[] array = new byte[bytesToRead];
                    serial.Read(array, 0, bytesToRead);
                    receivedDataList.AddRange(array);
                    // Passed by reference, so RegexHandleData can trim or replace the buffer.
                    // Whatever remains is kept for the next arrival.
                    leaf232.RegexHandleData(ref receivedDataList);
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                if (ex.Source != null)
                {
                    Console.WriteLine("ArgumentOutOfRangeException ParamName: {0}", ex.ParamName);
                    Console.WriteLine("ArgumentOutOfRangeException ActualValue: {0}", ex.ActualValue);
                }
            }
            catch (InvalidOperationException ex)
            {
                Console.WriteLine("InvalidOperationException: {0}", ex.Message);
            }
            catch (IOException ex)
            {
                Console.WriteLine("IOException: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Switches the window between connected and disconnected. enabled=true only changes the
        /// UI, while enabled=false also closes the port and puts the device-info labels back to
        /// placeholders. The connect button is re-enabled in both cases, which undoes the disable
        /// at the start of a connection attempt. The group boxes and menu items are set directly
        /// rather than through the helpers, so callers must be on the UI thread.
        /// </summary>
        public void deviceConnectionUI(bool enabled)
        {
            controlEnable(form.buttonSerialConnect, state: true);
            if (enabled)
            {
                groupBoxEnviarConfig.Enabled = true;
                toolStripMenuItemTest.Enabled = true;
                toolStripMenuItemUpdate.Enabled = true;
                // A full bar marks a live connection.
                progressBarSetValue(progressBarConnect, progressBarConnect.Maximum);
                controlChangeText(form.buttonSerialConnect, "Desconectar");
                return;
            }
            // The Desconectar branch of buttonSerialConnect_Click relies on this close to end the
            // session.
            if (serial.IsOpen)
            {
                serial.Close();
            }
            groupBoxEnviarConfig.Enabled = false;
            toolStripMenuItemTest.Enabled = false;
            toolStripMenuItemUpdate.Enabled = false;
            labelSetValue(labelFwVersionValue, "v_._");
            labelSetValue(labelHwVersionValue, "v_._");
            labelSetValue(labelIMEIValue, "_______________");
            labelSetValue(labelSerialNumberValue, "________");
            progressBarSetValue(progressBarConnect, progressBarConnect.Minimum);
            controlChangeText(form.buttonSerialConnect, "Conectar");
        }

        /// <summary>
        /// Pattern shared by the helpers below: when called off the UI thread, Invoke runs the same
        /// method on the UI thread and blocks until it finishes. That second call takes the else
        /// branch.
        /// </summary>
        private void checkBoxState(CheckBox checkbox, CheckState checkState)
        {
            if (checkbox.InvokeRequired)
            {
                Invoke(new Delegate_CheckBoxState(checkBoxState), checkbox, checkState);
            }
            else
            {
                checkbox.CheckState = checkState;
            }
        }

        private void listViewClear(ListView listView)
        {
            if (listView.InvokeRequired)
            {
                Invoke(new Delegate_ListViewClear(listViewClear), listView);
            }
            else
            {
                listView.Items.Clear();
            }
        }

        private void listViewAdd(ListView listView, ListViewItem item)
        {
            if (listView.InvokeRequired)
            {
                Invoke(new Delegate_ListViewAdd(listViewAdd), listView, item);
            }
            else
            {
                listView.Items.Add(item);
            }
        }

        /// <summary>
        /// Clamps into the control's range instead of letting an out-of-range Value throw. For
        /// example, with a Maximum of 100, a value of 250 is shown as 100, and a value below
        /// Minimum is shown as Minimum. The clamping happens only on the UI-thread pass.
        /// </summary>
        private void numericUpDownValue(NumericUpDown numericUpDown, decimal value)
        {
            if (numericUpDown.InvokeRequired)
            {
                Invoke(new Delegate_NumericUpDownValue(numericUpDownValue), numericUpDown, value);
            }
            else if (value > numericUpDown.Maximum)
            {
                numericUpDown.Value = numericUpDown.Maximum;
            }
            else if (value < numericUpDown.Minimum)
            {
                numericUpDown.Value = numericUpDown.Minimum;
            }
            else
            {
                numericUpDown.Value = value;
            }
        }

        /// <summary>
        /// Assigns the index unchecked. An index of -1 clears the selection, and an index at or
        /// past Items.Count throws ArgumentOutOfRangeException, which reaches the caller through
        /// Invoke as well.
        /// </summary>
        private void comboBoxIndex(ComboBox comboBox, int index)
        {
            if (comboBox.InvokeRequired)
            {
                Invoke(new Delegate_ComboBoxIndex(comboBoxIndex), comboBox, index);
            }
            else
            {
                comboBox.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Public so that other forms can enable or disable controls on this window from any
        /// thread.
        /// </summary>
        public void controlEnable(Control control, bool state)
        {
            if (control.InvokeRequired)
            {
                Invoke(new Delegate_EnableOrDisableControl(controlEnable), control, state);
            }
            else
            {
                control.Enabled = state;
            }
        }

        private void controlChangeText(Control control, string text)
        {
            if (control.InvokeRequired)
            {
                Invoke(new Delegate_controlChangeText(controlChangeText), control, text);
            }
            else
            {
                control.Text = text;
            }
        }

        /// <summary>
        /// Public entry point for setting labels such as the firmware version or the IMEI from
        /// threads other than the UI thread.
        /// </summary>
        public void labelSetValue(Label label, string text)
        {
            if (label.InvokeRequired)
            {
                Invoke(new Delegate_setLabelValue(labelSetValue), label, text);
            }
            else
            {
                label.Text = text;
            }
        }

        /// <summary>
        /// The value must lie within Minimum..Maximum or the assignment throws. deviceConnectionUI
        /// only passes those two bounds.
        /// </summary>
        public void progressBarSetValue(ProgressBar progressBar, int value)
        {
            if (progressBar.InvokeRequired)
            {
                Invoke(new Delegate_setProgressBarValue(progressBarSetValue), progressBar, value);
            }
            else
            {
                progressBar.Value = value;
            }
        }

        /// <summary>
        /// Builds an INI document with a PARAMETROS section and an EVENTOSEACOES section, fills it
        /// from Read_Config_From_UI and writes it to a file the user picks. It returns true only
        /// when a file was written. Cancelling the dialog returns false, and so does any exception,
        /// including one raised while reading the UI.
        /// </summary>
        private bool saveCFG()
        {
            try
            {
                // Every key is declared up front in the order listed here.
                // Write_Parameters_To_File and Write_Table_To_File then set their values.
                IniData inidata = new IniData();
                inidata.Sections.AddSection("PARAMETROS");
                inidata["PARAMETROS"].AddKey("DebIgnON");
                inidata["PARAMETROS"].AddKey("DebIgnOFF");
                inidata["PARAMETROS"].AddKey("DebEnt1ON");
                inidata["PARAMETROS"].AddKey("DebEnt1OFF");
                inidata["PARAMETROS"].AddKey("DebEnt2ON");
                inidata["PARAMETROS"].AddKey("DebEnt2OFF");
                inidata["PARAMETROS"].AddKey("DebEnt3ON");
                inidata["PARAMETROS"].AddKey("DebEnt3OFF");
                inidata["PARAMETROS"].AddKey("ModoSaida1");
                inidata["PARAMETROS"].AddKey("StatusSaida1");
                inidata["PARAMETROS"].AddKey("TimerSaida1");
                inidata["PARAMETROS"].AddKey("DutySaida1");
                inidata["PARAMETROS"].AddKey("BloqPeriodSaida1");
                inidata["PARAMETROS"].AddKey("ModoSaida2");
                inidata["PARAMETROS"].AddKey("StatusSaida2");
                inidata["PARAMETROS"].AddKey("TimerSaida2");
                inidata["PARAMETROS"].AddKey("DutySaida2");
                inidata["PARAMETROS"].AddKey("BloqPeriodSaida2");
                inidata["PARAMETROS"].AddKey("ModoADC");
                inidata["PARAMETROS"].AddKey("ADCVhigh");
                inidata["PARAMETROS"].AddKey("ADCVlow");
                inidata["PARAMETROS"].AddKey("DebADC");
                inidata["PARAMETROS"].AddKey("LatCercVirt");
                inidata["PARAMETROS"].AddKey("LongCercVirt");
                inidata["PARAMETROS"].AddKey("RaioCercVirt");
                inidata["PARAMETROS"].AddKey("StatCercVirt");
                inidata["PARAMETROS"].AddKey("DebCercVirt");
                inidata["PARAMETROS"].AddKey("PeriodPosic");
                inidata["PARAMETROS"].AddKey("StatPosic");
                inidata["PARAMETROS"].AddKey("PeriodLogPos");
                inidata["PARAMETROS"].AddKey("StatLogPos");
                inidata["PARAMETROS"].AddKey("ModoGPS");
                inidata["PARAMETROS"].AddKey("PeriodMsgQueue");
                inidata["PARAMETROS"].AddKey("ModoQueue");
                inidata["PARAMETROS"].AddKey("SelecProtocolo");
                inidata["PARAMETROS"].AddKey("PeriodMsgQueueIridium");
                inidata["PARAMETROS"].AddKey("LimDadosIrid");
                inidata["PARAMETROS"].AddKey("QuantLogEvt");
                inidata["PARAMETROS"].AddKey("QuantLogPos");
                inidata["PARAMETROS"].AddKey("StatLogEvt");
                inidata["PARAMETROS"].AddKey("CommChannel");
                inidata["PARAMETROS"].AddKey("BypassMode");
                inidata["PARAMETROS"].AddKey("BypassHeader");
                inidata["PARAMETROS"].AddKey("GPSPrecisionInfo");
                inidata["PARAMETROS"].AddKey("AckMsgTransp");
                inidata["PARAMETROS"].AddKey("FlagMsgType");
                inidata["PARAMETROS"].AddKey("ServerFrame");
                inidata["PARAMETROS"].AddKey("BaudRate");
                inidata["PARAMETROS"].AddKey("TipoRastreador");
                inidata["PARAMETROS"].AddKey("ModoRastreador");
                inidata["PARAMETROS"].AddKey("ParamAuxiliarRastreador");
                inidata.Sections.AddSection("EVENTOSEACOES");
                inidata["EVENTOSEACOES"].AddKey("IgnON");
                inidata["EVENTOSEACOES"].AddKey("IgnOFF");
                inidata["EVENTOSEACOES"].AddKey("Ent1ON");
                inidata["EVENTOSEACOES"].AddKey("Ent1OFF");
                inidata["EVENTOSEACOES"].AddKey("Ent2ON");
                inidata["EVENTOSEACOES"].AddKey("Ent2OFF");
                inidata["EVENTOSEACOES"].AddKey("Ent3ON");
                inidata["EVENTOSEACOES"].AddKey("Ent3OFF");
                inidata["EVENTOSEACOES"].AddKey("ADCAcima");
                inidata["EVENTOSEACOES"].AddKey("ADCAbaixo");
                inidata["EVENTOSEACOES"].AddKey("CurtoSaida1");
                inidata["EVENTOSEACOES"].AddKey("CurtoSaida2");
                inidata["EVENTOSEACOES"].AddKey("SaidaCercVirt");
                inidata["EVENTOSEACOES"].AddKey("EntradaCercVirt");
                inidata["EVENTOSEACOES"].AddKey("LimitDados");
                // Reading the UI can also change out-of-range combo selections on the option forms
                // as a side effect.
                Config config = Read_Config_From_UI();
                Write_Parameters_To_File(ref inidata, config.parameters);
                Write_Table_To_File(ref inidata, config.eventos);
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Salvar Arquivo de Configuração";
                saveFileDialog.Filter = "ini files (*.ini)|*.ini|All files (*.*)|*.*";
                saveFileDialog.DefaultExt = ".ini";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites an existing file of the same name.
                    StreamWriter streamWriter = new StreamWriter(new FileStream(saveFileDialog.FileName, FileMode.Create));
                    iniParser.WriteData(streamWriter, inidata);
                    // Closing flushes the writer and releases the file. An exception in WriteData
                    // skips this step and goes to the catch.
                    streamWriter.Close();
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is cancelled. The caller treats null as
        /// an access error.
        /// </summary>
        private string getConfigProfilePath()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "ini files (*.ini)|*.ini";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    return openFileDialog.FileName;
                }
                return null;
            }
        }

        /// <summary>
        /// Collects every option control on this window and on the option forms into a Config. A
        /// combo selection outside its range is replaced by a fallback index and written back to
        /// the combo before it is read, so the UI changes too. Event strings are built from the
        /// event-action list as runs of "ac&lt;index&gt;," tokens. protocolo is always 1.
        /// </summary>
        private Config Read_Config_From_UI()
        {
            Config result = default(Config);
            // The CheckState enum is cast to its numeric value: Unchecked is 0, Checked is 1 and
            // Indeterminate is 2.
            result.parameters.cercaEnable = (byte)checkBoxCercaEnable.CheckState;
            // An explicit decimal-to-ushort conversion drops the fraction and throws
            // OverflowException when the value does not fit, as 70000 would. The numeric controls'
            // own limits are what keep values in range.
            result.parameters.cercaDebounce = (ushort)formCercaVirtual.numericUpDownDebCerca.Value;
            result.parameters.cercaLatitude = formCercaVirtual.numericUpDownLatitude.Value;
            result.parameters.cercaLongitude = formCercaVirtual.numericUpDownLongitude.Value;
            result.parameters.cercaRaio = (ushort)formCercaVirtual.numericUpDownRaio.Value;
            // Same guard as every combo below: an index outside 0..Count-1, including -1 for no
            // selection, is replaced by a fallback before the cast, so the stored byte is always a
            // valid index. Here the fallback is 2.
            if (formComunicacao.comboBoxBaudRate.SelectedIndex >= formComunicacao.comboBoxBaudRate.Items.Count || formComunicacao.comboBoxBaudRate.SelectedIndex < 0)
            {
                formComunicacao.comboBoxBaudRate.SelectedIndex = 2;
            }
            result.parameters.comunicBaud = (byte)formComunicacao.comboBoxBaudRate.SelectedIndex;
            if (formComunicacao.comboBoxCanalComunic.SelectedIndex >= formComunicacao.comboBoxCanalComunic.Items.Count || formComunicacao.comboBoxCanalComunic.SelectedIndex < 0)
            {
                formComunicacao.comboBoxCanalComunic.SelectedIndex = 0;
            }
            result.parameters.comunicCanal = (byte)formComunicacao.comboBoxCanalComunic.SelectedIndex;
            if (formComunicacao.comboBoxDadosPosic.SelectedIndex >= formComunicacao.comboBoxDadosPosic.Items.Count || formComunicacao.comboBoxDadosPosic.SelectedIndex < 0)
            {
                formComunicacao.comboBoxDadosPosic.SelectedIndex = 0;
            }
            result.parameters.comunicDadosPosic = (byte)formComunicacao.comboBoxDadosPosic.SelectedIndex;
            result.parameters.comunicDadosPrecisGPS = (byte)formComunicacao.checkBoxDadosPrecisGPS.CheckState;
            result.parameters.comunicHeaderMsgTransp = (byte)formComunicacao.checkBoxHeaderMsgTransp.CheckState;
            result.parameters.comunicAckMsgTransp = (byte)formComunicacao.checkBoxAckMsgTransp.CheckState;
            result.parameters.comunicFlagMsgType = (byte)formComunicacao.checkBoxFlagMsgType.CheckState;
            if (formComunicacao.comboBoxComunSerial.SelectedIndex >= formComunicacao.comboBoxComunSerial.Items.Count || formComunicacao.comboBoxComunSerial.SelectedIndex < 0)
            {
                formComunicacao.comboBoxComunSerial.SelectedIndex = 0;
            }
            result.parameters.comunicSerial = (byte)formComunicacao.comboBoxComunSerial.SelectedIndex;
            result.parameters.comunicLimitDados = (uint)formComunicacao.numericUpDownLimitDados.Value;
            // Fixed at 1 rather than taken from any control.
            result.parameters.protocolo = 1;
            result.parameters.Ent1DebOFF = (ushort)formEntradas.numericUpDownEnt1DebOFF.Value;
            result.parameters.Ent1DebON = (ushort)formEntradas.numericUpDownEnt1DebON.Value;
            result.parameters.Ent2DebOFF = (ushort)formEntradas.numericUpDownEnt2DebOFF.Value;
            result.parameters.Ent2DebON = (ushort)formEntradas.numericUpDownEnt2DebON.Value;
            result.parameters.Ent3DebOFF = (ushort)formEntradas.numericUpDownEnt3DebOFF.Value;
            result.parameters.Ent3DebON = (ushort)formEntradas.numericUpDownEnt3DebON.Value;
            result.parameters.Ent4IgnDebOFF = (ushort)formEntradas.numericUpDownEnt4IgnDebOFF.Value;
            result.parameters.Ent4IgnDebON = (ushort)formEntradas.numericUpDownEnt4IgnDebON.Value;
            result.parameters.EntAlimDeb = (ushort)formEntradas.numericUpDownEntAlimDeb.Value;
            if (formEntradas.comboBoxEntAlimMode.SelectedIndex >= formEntradas.comboBoxEntAlimMode.Items.Count || formEntradas.comboBoxEntAlimMode.SelectedIndex < 0)
            {
                formEntradas.comboBoxEntAlimMode.SelectedIndex = 0;
            }
            // The power-input combo maps to device codes rather than to its index: index 1 becomes
            // 4, and anything else becomes 1. Write_Parameters_To_UI maps the codes back.
            if (formEntradas.comboBoxEntAlimMode.SelectedIndex == 1)
            {
                result.parameters.EntAlimMode = 4;
            }
            else
            {
                result.parameters.EntAlimMode = 1;
            }
            result.parameters.EntAlimVhigh = (ushort)formEntradas.numericUpDownEntAlimVhigh.Value;
            result.parameters.EntAlimVlow = (ushort)formEntradas.numericUpDownEntAlimVlow.Value;
            result.parameters.filaSatelitalPeriod = (ushort)formFila.numericUpDownFilaSatelitalPeriod.Value;
            if (formFila.comboBoxFilaSerialMode.SelectedIndex >= formFila.comboBoxFilaSerialMode.Items.Count || formFila.comboBoxFilaSerialMode.SelectedIndex < 0)
            {
                formFila.comboBoxFilaSerialMode.SelectedIndex = 0;
            }
            result.parameters.filaSerialMode = (byte)formFila.comboBoxFilaSerialMode.SelectedIndex;
            result.parameters.filaSerialPeriod = (ushort)formFila.numericUpDownFilaSerialPeriod.Value;
            result.parameters.logEvtEnable = (byte)checkBoxLogEventEnable.CheckState;
            result.parameters.LogEvtQuant = (ushort)numericUpDownLogEventQuant.Value;
            // The GPS fallback is index 1, not 0 as for most of the other combos.
            if (comboBoxGPSMode.SelectedIndex >= comboBoxGPSMode.Items.Count || comboBoxGPSMode.SelectedIndex < 0)
            {
                comboBoxGPSMode.SelectedIndex = 1;
            }
            result.parameters.GPSmode = (byte)comboBoxGPSMode.SelectedIndex;
            result.parameters.posicEnable = (byte)checkBoxPosicEnable.CheckState;
            result.parameters.posicLogPosicEnable = (byte)formPosicionamento.checkBoxLogPosic.CheckState;
            result.parameters.posicPeriodLogPosic = (ushort)formPosicionamento.numericUpDownPeriodLogPosic.Value;
            result.parameters.posicPeriodPosic = (ushort)formPosicionamento.numericUpDownPeriodPosicionamento.Value;
            result.parameters.posicQuantLogPosic = (ushort)formPosicionamento.numericUpDownQuantLogPosic.Value;
            result.parameters.saidasSaida1DutyON = (byte)formSaidas.numericUpDownSaida1DutyON.Value;
            result.parameters.saidasSaida1IniciarHab = (byte)formSaidas.checkBoxSaida1IniciarHab.CheckState;
            if (formSaidas.comboBoxSaida1Modo.SelectedIndex >= formSaidas.comboBoxSaida1Modo.Items.Count || formSaidas.comboBoxSaida1Modo.SelectedIndex < 0)
            {
                formSaidas.comboBoxSaida1Modo.SelectedIndex = 0;
            }
            // Output modes are stored one-based, so combo index 0 is sent and saved as mode 1.
            // Write_Parameters_To_UI subtracts 1 again.
            result.parameters.saidasSaida1Modo = (byte)(formSaidas.comboBoxSaida1Modo.SelectedIndex + 1);
            result.parameters.saidasSaida1PeriodBloq = (ushort)formSaidas.numericUpDownSaida1PeriodBloq.Value;
            result.parameters.saidasSaida1PeriodPWM = (ushort)formSaidas.numericUpDownSaida1PeriodPWM.Value;
            result.parameters.saidasSaida2DutyON = (byte)formSaidas.numericUpDownSaida2DutyON.Value;
            result.parameters.saidasSaida2IniciarHab = (byte)formSaidas.checkBoxSaida2IniciarHab.CheckState;
            if (formSaidas.comboBoxSaida2Modo.SelectedIndex >= formSaidas.comboBoxSaida2Modo.Items.Count || formSaidas.comboBoxSaida2Modo.SelectedIndex < 0)
            {
                formSaidas.comboBoxSaida2Modo.SelectedIndex = 0;
            }
            result.parameters.saidasSaida2Modo = (byte)(formSaidas.comboBoxSaida2Modo.SelectedIndex + 1);
            result.parameters.saidasSaida2PeriodBloq = (ushort)formSaidas.numericUpDownSaida2PeriodBloq.Value;
            result.parameters.saidasSaida2PeriodPWM = (ushort)formSaidas.numericUpDownSaida2PeriodPWM.Value;
            if (formRastreador.comboBoxTipoRastreador.SelectedIndex >= formRastreador.comboBoxTipoRastreador.Items.Count || formRastreador.comboBoxTipoRastreador.SelectedIndex < 0)
            {
                formRastreador.comboBoxTipoRastreador.SelectedIndex = 0;
            }
            result.parameters.rastreadorTipo = (byte)formRastreador.comboBoxTipoRastreador.SelectedIndex;
            // The operating mode depends on the tracker type. For type 2, an invalid selection
            // falls back to index 2 and a valid one is kept. For any other type, a non-zero
            // selection is forced to index 0, so type 1 with mode 3 selected is stored as mode 0.
            int modoOperacao = formRastreador.comboBoxModoOperacao.SelectedIndex;
            if (result.parameters.rastreadorTipo == 2 && (modoOperacao >= formRastreador.comboBoxModoOperacao.Items.Count || modoOperacao < 0))
            {
                formRastreador.comboBoxModoOperacao.SelectedIndex = 2;
            }
            else if (result.parameters.rastreadorTipo != 2 && modoOperacao != 0)
            {
                formRastreador.comboBoxModoOperacao.SelectedIndex = 0;
            }
            result.parameters.rastreadorModo = (byte)formRastreador.comboBoxModoOperacao.SelectedIndex;
            // The auxiliary value follows the same split. For type 2, a value above Maximum or
            // below 0 becomes 15; for other types, any value whose integer part is non-zero
            // becomes 0.
            int paramAux = (int)formRastreador.numericUpDownParamAux.Value;
            if (result.parameters.rastreadorTipo == 2 && (formRastreador.numericUpDownParamAux.Value > formRastreador.numericUpDownParamAux.Maximum || paramAux < 0))
            {
                formRastreador.numericUpDownParamAux.Value = 15;
            }
            else if (result.parameters.rastreadorTipo != 2 && paramAux != 0)
            {
                formRastreador.numericUpDownParamAux.Value = 0;
            }
            // The explicit decimal-to-byte conversion throws OverflowException above 255.
            result.parameters.rastreadorParamAux = (byte)formRastreador.numericUpDownParamAux.Value;
            // Each of the fifteen blocks below follows one pattern. It starts empty, scans every
            // list row whose first column equals event name k in FormEvtAct.eventos.ICON_ST_I, and
            // appends "ac<i>," for the action whose name matches the second column. The Contains
            // check drops repeats, so two rows (event 0, action 3) plus one row (event 0, action
            // 5) give "ac3,ac5,". An event with no rows gets an empty string, never null.
            result.eventos.evtIgnAtiva = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[0])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        // Reads SubItems[1], so every row must have a second column, as the rows
                        // built in Write_Table_To_UI do.
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtIgnAtiva.Contains("ac" + i + ","))
                        {
                            result.eventos.evtIgnAtiva = result.eventos.evtIgnAtiva + "ac" + i + ",";
                        }
                    }
                }
            }
            // Event index 1. The blocks that follow use indices 2 through 14, in the same order as
            // the fields of Eventos and the EVENTOSEACOES keys.
            result.eventos.evtIgnInativa = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[1])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtIgnInativa.Contains("ac" + i + ","))
                        {
                            result.eventos.evtIgnInativa = result.eventos.evtIgnInativa + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtEnt1Ativa = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[2])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtEnt1Ativa.Contains("ac" + i + ","))
                        {
                            result.eventos.evtEnt1Ativa = result.eventos.evtEnt1Ativa + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtEnt1Inativa = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[3])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtEnt1Inativa.Contains("ac" + i + ","))
                        {
                            result.eventos.evtEnt1Inativa = result.eventos.evtEnt1Inativa + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtEnt2Ativa = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[4])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtEnt2Ativa.Contains("ac" + i + ","))
                        {
                            result.eventos.evtEnt2Ativa = result.eventos.evtEnt2Ativa + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtEnt2Inativa = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[5])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtEnt2Inativa.Contains("ac" + i + ","))
                        {
                            result.eventos.evtEnt2Inativa = result.eventos.evtEnt2Inativa + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtEnt3Ativa = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[6])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtEnt3Ativa.Contains("ac" + i + ","))
                        {
                            result.eventos.evtEnt3Ativa = result.eventos.evtEnt3Ativa + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtEnt3Inativa = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[7])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtEnt3Inativa.Contains("ac" + i + ","))
                        {
                            result.eventos.evtEnt3Inativa = result.eventos.evtEnt3Inativa + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtADChigh = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[8])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtADChigh.Contains("ac" + i + ","))
                        {
                            result.eventos.evtADChigh = result.eventos.evtADChigh + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtADClow = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[9])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtADClow.Contains("ac" + i + ","))
                        {
                            result.eventos.evtADClow = result.eventos.evtADClow + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtCurtoSaida1 = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[10])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtCurtoSaida1.Contains("ac" + i + ","))
                        {
                            result.eventos.evtCurtoSaida1 = result.eventos.evtCurtoSaida1 + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtCurtoSaida2 = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[11])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtCurtoSaida2.Contains("ac" + i + ","))
                        {
                            result.eventos.evtCurtoSaida2 = result.eventos.evtCurtoSaida2 + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtSaidaCerca = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[12])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtSaidaCerca.Contains("ac" + i + ","))
                        {
                            result.eventos.evtSaidaCerca = result.eventos.evtSaidaCerca + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtEntradaCerca = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[13])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtEntradaCerca.Contains("ac" + i + ","))
                        {
                            result.eventos.evtEntradaCerca = result.eventos.evtEntradaCerca + "ac" + i + ",";
                        }
                    }
                }
            }
            result.eventos.evtLimiteDados = "";
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                if (item.Text == FormEvtAct.eventos.ICON_ST_I[14])
                {
                    for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
                    {
                        if (item.SubItems[1].Text == FormEvtAct.acoes.ICON_ST_I[i] && !result.eventos.evtLimiteDados.Contains("ac" + i + ","))
                        {
                            result.eventos.evtLimiteDados = result.eventos.evtLimiteDados + "ac" + i + ",";
                        }
                    }
                }
            }
            // The Config is a value copy and shares no state with the controls.
            return result;
        }

        /// <summary>
        /// Copies the fifteen event strings into the EVENTOSEACOES keys declared in saveCFG. Events
        /// without actions are written as empty values.
        /// </summary>
        private void Write_Table_To_File(ref IniData inidata, Eventos eventos)
        {
            inidata["EVENTOSEACOES"]["IgnON"] = eventos.evtIgnAtiva;
            inidata["EVENTOSEACOES"]["IgnOFF"] = eventos.evtIgnInativa;
            inidata["EVENTOSEACOES"]["Ent1ON"] = eventos.evtEnt1Ativa;
            inidata["EVENTOSEACOES"]["Ent1OFF"] = eventos.evtEnt1Inativa;
            inidata["EVENTOSEACOES"]["Ent2ON"] = eventos.evtEnt2Ativa;
            inidata["EVENTOSEACOES"]["Ent2OFF"] = eventos.evtEnt2Inativa;
            inidata["EVENTOSEACOES"]["Ent3ON"] = eventos.evtEnt3Ativa;
            inidata["EVENTOSEACOES"]["Ent3OFF"] = eventos.evtEnt3Inativa;
            inidata["EVENTOSEACOES"]["ADCAcima"] = eventos.evtADChigh;
            inidata["EVENTOSEACOES"]["ADCAbaixo"] = eventos.evtADClow;
            inidata["EVENTOSEACOES"]["CurtoSaida1"] = eventos.evtCurtoSaida1;
            inidata["EVENTOSEACOES"]["CurtoSaida2"] = eventos.evtCurtoSaida2;
            inidata["EVENTOSEACOES"]["SaidaCercVirt"] = eventos.evtSaidaCerca;
            inidata["EVENTOSEACOES"]["EntradaCercVirt"] = eventos.evtEntradaCerca;
            inidata["EVENTOSEACOES"]["LimitDados"] = eventos.evtLimiteDados;
        }

        /// <summary>
        /// Writes each parameter as its decimal text. Key names differ from field names: for
        /// example, DebIgnON holds Ent4IgnDebON, ModoADC holds EntAlimMode, BypassMode holds
        /// comunicSerial and ServerFrame holds comunicDadosPosic. Read_Config_From_File must use
        /// the same pairs.
        /// </summary>
        private void Write_Parameters_To_File(ref IniData inidata, Parameters parameters)
        {
            inidata["PARAMETROS"]["DebIgnON"] = parameters.Ent4IgnDebON.ToString();
            inidata["PARAMETROS"]["DebIgnOFF"] = parameters.Ent4IgnDebOFF.ToString();
            inidata["PARAMETROS"]["DebEnt1ON"] = parameters.Ent1DebON.ToString();
            inidata["PARAMETROS"]["DebEnt1OFF"] = parameters.Ent1DebOFF.ToString();
            inidata["PARAMETROS"]["DebEnt2ON"] = parameters.Ent2DebON.ToString();
            inidata["PARAMETROS"]["DebEnt2OFF"] = parameters.Ent2DebOFF.ToString();
            inidata["PARAMETROS"]["DebEnt3ON"] = parameters.Ent3DebON.ToString();
            inidata["PARAMETROS"]["DebEnt3OFF"] = parameters.Ent3DebOFF.ToString();
            inidata["PARAMETROS"]["ModoSaida1"] = parameters.saidasSaida1Modo.ToString();
            inidata["PARAMETROS"]["StatusSaida1"] = parameters.saidasSaida1IniciarHab.ToString();
            inidata["PARAMETROS"]["TimerSaida1"] = parameters.saidasSaida1PeriodPWM.ToString();
            inidata["PARAMETROS"]["DutySaida1"] = parameters.saidasSaida1DutyON.ToString();
            inidata["PARAMETROS"]["BloqPeriodSaida1"] = parameters.saidasSaida1PeriodBloq.ToString();
            inidata["PARAMETROS"]["ModoSaida2"] = parameters.saidasSaida2Modo.ToString();
            inidata["PARAMETROS"]["StatusSaida2"] = parameters.saidasSaida2IniciarHab.ToString();
            inidata["PARAMETROS"]["TimerSaida2"] = parameters.saidasSaida2PeriodPWM.ToString();
            inidata["PARAMETROS"]["DutySaida2"] = parameters.saidasSaida2DutyON.ToString();
            inidata["PARAMETROS"]["BloqPeriodSaida2"] = parameters.saidasSaida2PeriodBloq.ToString();
            inidata["PARAMETROS"]["ModoADC"] = parameters.EntAlimMode.ToString();
            inidata["PARAMETROS"]["ADCVhigh"] = parameters.EntAlimVhigh.ToString();
            inidata["PARAMETROS"]["ADCVlow"] = parameters.EntAlimVlow.ToString();
            inidata["PARAMETROS"]["DebADC"] = parameters.EntAlimDeb.ToString();
            // decimal.ToString uses the current culture, so a comma decimal separator may be
            // written. decimal.Parse in Read_Config_From_File also uses the current culture, so
            // files round-trip between machines with the same setting.
            inidata["PARAMETROS"]["LatCercVirt"] = parameters.cercaLatitude.ToString();
            inidata["PARAMETROS"]["LongCercVirt"] = parameters.cercaLongitude.ToString();
            inidata["PARAMETROS"]["RaioCercVirt"] = parameters.cercaRaio.ToString();
            inidata["PARAMETROS"]["StatCercVirt"] = parameters.cercaEnable.ToString();
            inidata["PARAMETROS"]["DebCercVirt"] = parameters.cercaDebounce.ToString();
            inidata["PARAMETROS"]["PeriodPosic"] = parameters.posicPeriodPosic.ToString();
            inidata["PARAMETROS"]["StatPosic"] = parameters.posicEnable.ToString();
            inidata["PARAMETROS"]["PeriodLogPos"] = parameters.posicPeriodLogPosic.ToString();
            inidata["PARAMETROS"]["StatLogPos"] = parameters.posicLogPosicEnable.ToString();
            inidata["PARAMETROS"]["ModoGPS"] = parameters.GPSmode.ToString();
            inidata["PARAMETROS"]["PeriodMsgQueue"] = parameters.filaSerialPeriod.ToString();
            inidata["PARAMETROS"]["ModoQueue"] = parameters.filaSerialMode.ToString();
            // Written as the literal 1 rather than from parameters.protocolo.
            inidata["PARAMETROS"]["SelecProtocolo"] = "1";
            inidata["PARAMETROS"]["PeriodMsgQueueIridium"] = parameters.filaSatelitalPeriod.ToString();
            inidata["PARAMETROS"]["LimDadosIrid"] = parameters.comunicLimitDados.ToString();
            inidata["PARAMETROS"]["QuantLogEvt"] = parameters.LogEvtQuant.ToString();
            inidata["PARAMETROS"]["QuantLogPos"] = parameters.posicQuantLogPosic.ToString();
            inidata["PARAMETROS"]["StatLogEvt"] = parameters.logEvtEnable.ToString();
            inidata["PARAMETROS"]["CommChannel"] = parameters.comunicCanal.ToString();
            inidata["PARAMETROS"]["BypassMode"] = parameters.comunicSerial.ToString();
            inidata["PARAMETROS"]["BypassHeader"] = parameters.comunicHeaderMsgTransp.ToString();
            inidata["PARAMETROS"]["GPSPrecisionInfo"] = parameters.comunicDadosPrecisGPS.ToString();
            inidata["PARAMETROS"]["AckMsgTransp"] = parameters.comunicAckMsgTransp.ToString();
            inidata["PARAMETROS"]["FlagMsgType"] = parameters.comunicFlagMsgType.ToString();
            inidata["PARAMETROS"]["ServerFrame"] = parameters.comunicDadosPosic.ToString();
            inidata["PARAMETROS"]["BaudRate"] = parameters.comunicBaud.ToString();
            inidata["PARAMETROS"]["TipoRastreador"] = parameters.rastreadorTipo.ToString();
            inidata["PARAMETROS"]["ModoRastreador"] = parameters.rastreadorModo.ToString();
            inidata["PARAMETROS"]["ParamAuxiliarRastreador"] = parameters.rastreadorParamAux.ToString();
        }

        /// <summary>
        /// Clears the event-action list and rebuilds it from the token strings. For each event, in
        /// Eventos field order, and each action index i, a row (event name, action name) is added
        /// when the string contains "ac&lt;i&gt;,". Rows come out grouped by event and sorted by
        /// action index, so "ac5,ac3," for event 0 puts the action-3 row before the action-5 row.
        /// </summary>
        public void Write_Table_To_UI(Eventos eventos)
        {
            listViewClear(formEvtAct.listViewEvtAct);
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                // Null strings add nothing. The trailing comma in the token keeps "ac1," from
                // matching inside "ac11,".
                if (eventos.evtIgnAtiva != null && eventos.evtIgnAtiva.Contains("ac" + i + ","))
                {
                    // The image index -1 means the row has no icon.
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[0],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            // The remaining loops repeat this for event indices 1 through 14, matching the
            // EVENTOSEACOES key order.
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtIgnInativa != null && eventos.evtIgnInativa.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[1],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtEnt1Ativa != null && eventos.evtEnt1Ativa.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[2],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtEnt1Inativa != null && eventos.evtEnt1Inativa.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[3],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtEnt2Ativa != null && eventos.evtEnt2Ativa.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[4],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtEnt2Inativa != null && eventos.evtEnt2Inativa.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[5],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtEnt3Ativa != null && eventos.evtEnt3Ativa.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[6],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtEnt3Inativa != null && eventos.evtEnt3Inativa.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[7],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtADChigh != null && eventos.evtADChigh.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[8],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtADClow != null && eventos.evtADClow.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[9],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtCurtoSaida1 != null && eventos.evtCurtoSaida1.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[10],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtCurtoSaida2 != null && eventos.evtCurtoSaida2.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[11],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtSaidaCerca != null && eventos.evtSaidaCerca.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[12],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtEntradaCerca != null && eventos.evtEntradaCerca.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[13],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (eventos.evtLimiteDados != null && eventos.evtLimiteDados.Contains("ac" + i + ","))
                {
                    ListViewItem item = new ListViewItem(new string[2]
                    {
                        FormEvtAct.eventos.ICON_ST_I[14],
                        FormEvtAct.acoes.ICON_ST_I[i]
                    }, -1);
                    listViewAdd(formEvtAct.listViewEvtAct, item);
                }
            }
        }

        /// <summary>
        /// Pushes a Parameters value onto all forms through the thread-safe helpers. The struct is
        /// passed by reference because the baud rate and power-input mode are corrected in place,
        /// and the caller sees those corrections. Any exception is passed on to the caller, and a
        /// failure partway through leaves the forms partly updated.
        /// </summary>
        public void Write_Parameters_To_UI(ref Parameters parameters)
        {
            try
            {
                // Only the value 1 checks the box; 0, 2 or any other value leaves it unchecked.
                // The same rule applies to every flag switch below.
                switch (parameters.cercaEnable)
                {
                    default:
                        checkBoxState(form.checkBoxCercaEnable, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(form.checkBoxCercaEnable, CheckState.Checked);
                        break;
                }
                // Numeric values go through numericUpDownValue, so an out-of-range value from a
                // file is clamped rather than rejected.
                numericUpDownValue(formCercaVirtual.numericUpDownDebCerca, parameters.cercaDebounce);
                numericUpDownValue(formCercaVirtual.numericUpDownLatitude, parameters.cercaLatitude);
                numericUpDownValue(formCercaVirtual.numericUpDownLongitude, parameters.cercaLongitude);
                numericUpDownValue(formCercaVirtual.numericUpDownRaio, parameters.cercaRaio);
                switch (parameters.comunicDadosPrecisGPS)
                {
                    default:
                        checkBoxState(formComunicacao.checkBoxDadosPrecisGPS, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(formComunicacao.checkBoxDadosPrecisGPS, CheckState.Checked);
                        break;
                }
                // The fallback value 2 from Read_Config_From_File lands in the default branch and
                // shows as unchecked, so a later read of the UI yields 0.
                switch (parameters.comunicAckMsgTransp)
                {
                    default:
                        checkBoxState(formComunicacao.checkBoxAckMsgTransp, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(formComunicacao.checkBoxAckMsgTransp, CheckState.Checked);
                        break;
                }
                switch (parameters.comunicFlagMsgType)
                {
                    default:
                        checkBoxState(formComunicacao.checkBoxFlagMsgType, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(formComunicacao.checkBoxFlagMsgType, CheckState.Checked);
                        break;
                }
                switch (parameters.comunicHeaderMsgTransp)
                {
                    default:
                        checkBoxState(formComunicacao.checkBoxHeaderMsgTransp, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(formComunicacao.checkBoxHeaderMsgTransp, CheckState.Checked);
                        break;
                }
                // Only the upper bound is checked, since a byte cannot be negative. For example, 7
                // becomes 2, and the caller sees the corrected value through ref.
                if (parameters.comunicBaud >= formComunicacao.comboBoxBaudRate.Items.Count)
                {
                    parameters.comunicBaud = 2;
                }
                comboBoxIndex(formComunicacao.comboBoxBaudRate, parameters.comunicBaud);
                // These three indices are not range-checked. An index past the end throws from
                // comboBoxIndex, and the rest of this method is skipped.
                comboBoxIndex(formComunicacao.comboBoxCanalComunic, parameters.comunicCanal);
                comboBoxIndex(formComunicacao.comboBoxComunSerial, parameters.comunicSerial);
                comboBoxIndex(formComunicacao.comboBoxDadosPosic, parameters.comunicDadosPosic);
                numericUpDownValue(formComunicacao.numericUpDownLimitDados, parameters.comunicLimitDados);
                // Codes other than 1 and 4 are rewritten to 1 first, so a stored 0 ends up as 1
                // and selects combo index 0.
                if (parameters.EntAlimMode != 1 && parameters.EntAlimMode != 4)
                {
                    parameters.EntAlimMode = 1;
                }
                if (parameters.EntAlimMode == 4)
                {
                    comboBoxIndex(formEntradas.comboBoxEntAlimMode, 1);
                }
                else
                {
                    comboBoxIndex(formEntradas.comboBoxEntAlimMode, 0);
                }
                numericUpDownValue(formEntradas.numericUpDownEnt1DebOFF, parameters.Ent1DebOFF);
                numericUpDownValue(formEntradas.numericUpDownEnt1DebON, parameters.Ent1DebON);
                numericUpDownValue(formEntradas.numericUpDownEnt2DebOFF, parameters.Ent2DebOFF);
                numericUpDownValue(formEntradas.numericUpDownEnt2DebON, parameters.Ent2DebON);
                numericUpDownValue(formEntradas.numericUpDownEnt3DebOFF, parameters.Ent3DebOFF);
                numericUpDownValue(formEntradas.numericUpDownEnt3DebON, parameters.Ent3DebON);
                numericUpDownValue(formEntradas.numericUpDownEnt4IgnDebOFF, parameters.Ent4IgnDebOFF);
                numericUpDownValue(formEntradas.numericUpDownEnt4IgnDebON, parameters.Ent4IgnDebON);
                numericUpDownValue(formEntradas.numericUpDownEntAlimDeb, parameters.EntAlimDeb);
                numericUpDownValue(formEntradas.numericUpDownEntAlimVhigh, parameters.EntAlimVhigh);
                numericUpDownValue(formEntradas.numericUpDownEntAlimVlow, parameters.EntAlimVlow);
                comboBoxIndex(formFila.comboBoxFilaSerialMode, parameters.filaSerialMode);
                numericUpDownValue(formFila.numericUpDownFilaSatelitalPeriod, parameters.filaSatelitalPeriod);
                numericUpDownValue(formFila.numericUpDownFilaSerialPeriod, parameters.filaSerialPeriod);
                switch (parameters.logEvtEnable)
                {
                    default:
                        checkBoxState(form.checkBoxLogEventEnable, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(form.checkBoxLogEventEnable, CheckState.Checked);
                        break;
                }
                numericUpDownValue(form.numericUpDownLogEventQuant, parameters.LogEvtQuant);
                switch (parameters.posicEnable)
                {
                    default:
                        checkBoxState(form.checkBoxPosicEnable, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(form.checkBoxPosicEnable, CheckState.Checked);
                        break;
                }
                switch (parameters.posicLogPosicEnable)
                {
                    default:
                        checkBoxState(formPosicionamento.checkBoxLogPosic, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(formPosicionamento.checkBoxLogPosic, CheckState.Checked);
                        break;
                }
                numericUpDownValue(formPosicionamento.numericUpDownPeriodLogPosic, parameters.posicPeriodLogPosic);
                numericUpDownValue(formPosicionamento.numericUpDownPeriodPosicionamento, parameters.posicPeriodPosic);
                numericUpDownValue(formPosicionamento.numericUpDownQuantLogPosic, parameters.posicQuantLogPosic);
                // GPSmode is used directly as the combo index. This form's GPS combo has three
                // entries, so a value of 3 or more throws.
                comboBoxIndex(form.comboBoxGPSMode, parameters.GPSmode);
                switch (parameters.saidasSaida1IniciarHab)
                {
                    default:
                        checkBoxState(formSaidas.checkBoxSaida1IniciarHab, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(formSaidas.checkBoxSaida1IniciarHab, CheckState.Checked);
                        break;
                }
                // Mode 1 selects index 0. Mode 0 gives -1, which leaves the combo with no
                // selection until Read_Config_From_UI resets it to 0.
                comboBoxIndex(formSaidas.comboBoxSaida1Modo, parameters.saidasSaida1Modo - 1);
                numericUpDownValue(formSaidas.numericUpDownSaida1DutyON, parameters.saidasSaida1DutyON);
                numericUpDownValue(formSaidas.numericUpDownSaida1PeriodBloq, parameters.saidasSaida1PeriodBloq);
                numericUpDownValue(formSaidas.numericUpDownSaida1PeriodPWM, parameters.saidasSaida1PeriodPWM);
                switch (parameters.saidasSaida2IniciarHab)
                {
                    default:
                        checkBoxState(formSaidas.checkBoxSaida2IniciarHab, CheckState.Unchecked);
                        break;
                    case 1:
                        checkBoxState(formSaidas.checkBoxSaida2IniciarHab, CheckState.Checked);
                        break;
                }
                comboBoxIndex(formSaidas.comboBoxSaida2Modo, parameters.saidasSaida2Modo - 1);
                numericUpDownValue(formSaidas.numericUpDownSaida1DutyON, parameters.saidasSaida1DutyON);
                numericUpDownValue(formSaidas.numericUpDownSaida2DutyON, parameters.saidasSaida2DutyON);
                numericUpDownValue(formSaidas.numericUpDownSaida2PeriodBloq, parameters.saidasSaida2PeriodBloq);
                numericUpDownValue(formSaidas.numericUpDownSaida2PeriodPWM, parameters.saidasSaida2PeriodPWM);
                // The tracker settings are applied as stored. The type-dependent corrections in
                // Read_Config_From_UI take effect the next time the UI is read.
                comboBoxIndex(formRastreador.comboBoxTipoRastreador, parameters.rastreadorTipo);
                comboBoxIndex(formRastreador.comboBoxModoOperacao, parameters.rastreadorModo);
                numericUpDownValue(formRastreador.numericUpDownParamAux, parameters.rastreadorParamAux);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Parses both INI sections into a Config. Each integer is parsed as int and then cast; in
        /// the default unchecked context the cast keeps only the low bits, so "300" for a byte
        /// field becomes 44. A missing or non-numeric value makes int.Parse throw, which ends the
        /// load, and the caller shows a read error. Event strings are copied unchanged, and a
        /// missing key leaves its field null, which Write_Table_To_UI skips.
        /// </summary>
        private Config Read_Config_From_File(ref IniData iniData)
        {
            Config result = default(Config);
            result.parameters.Ent4IgnDebON = (ushort)int.Parse(iniData["PARAMETROS"]["DebIgnON"]);
            result.parameters.Ent4IgnDebOFF = (ushort)int.Parse(iniData["PARAMETROS"]["DebIgnOFF"]);
            result.parameters.Ent1DebON = (ushort)int.Parse(iniData["PARAMETROS"]["DebEnt1ON"]);
            result.parameters.Ent1DebOFF = (ushort)int.Parse(iniData["PARAMETROS"]["DebEnt1OFF"]);
            result.parameters.Ent2DebON = (ushort)int.Parse(iniData["PARAMETROS"]["DebEnt2ON"]);
            result.parameters.Ent2DebOFF = (ushort)int.Parse(iniData["PARAMETROS"]["DebEnt2OFF"]);
            result.parameters.Ent3DebON = (ushort)int.Parse(iniData["PARAMETROS"]["DebEnt3ON"]);
            result.parameters.Ent3DebOFF = (ushort)int.Parse(iniData["PARAMETROS"]["DebEnt3OFF"]);
            result.parameters.saidasSaida1Modo = (byte)int.Parse(iniData["PARAMETROS"]["ModoSaida1"]);
            result.parameters.saidasSaida1IniciarHab = (byte)int.Parse(iniData["PARAMETROS"]["StatusSaida1"]);
            result.parameters.saidasSaida1PeriodPWM = (ushort)int.Parse(iniData["PARAMETROS"]["TimerSaida1"]);
            result.parameters.saidasSaida1DutyON = (byte)int.Parse(iniData["PARAMETROS"]["DutySaida1"]);
            result.parameters.saidasSaida1PeriodBloq = (ushort)int.Parse(iniData["PARAMETROS"]["BloqPeriodSaida1"]);
            result.parameters.saidasSaida2Modo = (byte)int.Parse(iniData["PARAMETROS"]["ModoSaida2"]);
            result.parameters.saidasSaida2IniciarHab = (byte)int.Parse(iniData["PARAMETROS"]["StatusSaida2"]);
            result.parameters.saidasSaida2PeriodPWM = (ushort)int.Parse(iniData["PARAMETROS"]["TimerSaida2"]);
            result.parameters.saidasSaida2DutyON = (byte)int.Parse(iniData["PARAMETROS"]["DutySaida2"]);
            result.parameters.saidasSaida2PeriodBloq = (ushort)int.Parse(iniData["PARAMETROS"]["BloqPeriodSaida2"]);
            result.parameters.EntAlimMode = (byte)int.Parse(iniData["PARAMETROS"]["ModoADC"]);
            result.parameters.EntAlimVhigh = (ushort)int.Parse(iniData["PARAMETROS"]["ADCVhigh"]);
            result.parameters.EntAlimVlow = (ushort)int.Parse(iniData["PARAMETROS"]["ADCVlow"]);
            result.parameters.EntAlimDeb = (ushort)int.Parse(iniData["PARAMETROS"]["DebADC"]);
            // Parsed with the current culture, matching how saveCFG wrote the value.
            result.parameters.cercaLatitude = decimal.Parse(iniData["PARAMETROS"]["LatCercVirt"]);
            result.parameters.cercaLongitude = decimal.Parse(iniData["PARAMETROS"]["LongCercVirt"]);
            result.parameters.cercaRaio = (ushort)int.Parse(iniData["PARAMETROS"]["RaioCercVirt"]);
            result.parameters.cercaEnable = (byte)int.Parse(iniData["PARAMETROS"]["StatCercVirt"]);
            result.parameters.cercaDebounce = (ushort)int.Parse(iniData["PARAMETROS"]["DebCercVirt"]);
            result.parameters.posicPeriodPosic = (ushort)int.Parse(iniData["PARAMETROS"]["PeriodPosic"]);
            result.parameters.posicEnable = (byte)int.Parse(iniData["PARAMETROS"]["StatPosic"]);
            result.parameters.posicPeriodLogPosic = (ushort)int.Parse(iniData["PARAMETROS"]["PeriodLogPos"]);
            result.parameters.posicLogPosicEnable = (byte)int.Parse(iniData["PARAMETROS"]["StatLogPos"]);
            result.parameters.GPSmode = (byte)int.Parse(iniData["PARAMETROS"]["ModoGPS"]);
            result.parameters.filaSerialPeriod = (ushort)int.Parse(iniData["PARAMETROS"]["PeriodMsgQueue"]);
            result.parameters.filaSerialMode = (byte)int.Parse(iniData["PARAMETROS"]["ModoQueue"]);
            // Read from the file, although saving and sending always use 1.
            result.parameters.protocolo = (byte)int.Parse(iniData["PARAMETROS"]["SelecProtocolo"]);
            result.parameters.filaSatelitalPeriod = (ushort)int.Parse(iniData["PARAMETROS"]["PeriodMsgQueueIridium"]);
            // Parsed directly as uint, so a negative value throws instead of wrapping.
            result.parameters.comunicLimitDados = uint.Parse(iniData["PARAMETROS"]["LimDadosIrid"]);
            result.parameters.LogEvtQuant = (ushort)int.Parse(iniData["PARAMETROS"]["QuantLogEvt"]);
            result.parameters.posicQuantLogPosic = (ushort)int.Parse(iniData["PARAMETROS"]["QuantLogPos"]);
            result.parameters.logEvtEnable = (byte)int.Parse(iniData["PARAMETROS"]["StatLogEvt"]);
            result.parameters.comunicCanal = (byte)int.Parse(iniData["PARAMETROS"]["CommChannel"]);
            result.parameters.comunicSerial = (byte)int.Parse(iniData["PARAMETROS"]["BypassMode"]);
            result.parameters.comunicHeaderMsgTransp = (byte)int.Parse(iniData["PARAMETROS"]["BypassHeader"]);
            result.parameters.comunicDadosPrecisGPS = (byte)int.Parse(iniData["PARAMETROS"]["GPSPrecisionInfo"]);
            // Only these two keys are optional. A missing or unparsable value gives 2 instead of
            // failing the load, and Write_Parameters_To_UI shows 2 as unchecked.
            try
            {
                result.parameters.comunicAckMsgTransp = (byte)int.Parse(iniData["PARAMETROS"]["AckMsgTransp"]);
            }
            catch
            {
                result.parameters.comunicAckMsgTransp = 2;
            }
            try
            {
                result.parameters.comunicFlagMsgType = (byte)int.Parse(iniData["PARAMETROS"]["FlagMsgType"]);
            }
            catch
            {
                result.parameters.comunicFlagMsgType = 2;
            }
            result.parameters.comunicDadosPosic = (byte)int.Parse(iniData["PARAMETROS"]["ServerFrame"]);
            result.parameters.comunicBaud = (byte)int.Parse(iniData["PARAMETROS"]["BaudRate"]);
            result.parameters.rastreadorTipo = (byte)int.Parse(iniData["PARAMETROS"]["TipoRastreador"]);
            result.parameters.rastreadorModo = (byte)int.Parse(iniData["PARAMETROS"]["ModoRastreador"]);
            result.parameters.rastreadorParamAux = (byte)int.Parse(iniData["PARAMETROS"]["ParamAuxiliarRastreador"]);
            result.eventos.evtIgnAtiva = iniData["EVENTOSEACOES"]["IgnON"];
            result.eventos.evtIgnInativa = iniData["EVENTOSEACOES"]["IgnOFF"];
            result.eventos.evtEnt1Ativa = iniData["EVENTOSEACOES"]["Ent1ON"];
            result.eventos.evtEnt1Inativa = iniData["EVENTOSEACOES"]["Ent1OFF"];
            result.eventos.evtEnt2Ativa = iniData["EVENTOSEACOES"]["Ent2ON"];
            result.eventos.evtEnt2Inativa = iniData["EVENTOSEACOES"]["Ent2OFF"];
            result.eventos.evtEnt3Ativa = iniData["EVENTOSEACOES"]["Ent3ON"];
            result.eventos.evtEnt3Inativa = iniData["EVENTOSEACOES"]["Ent3OFF"];
            result.eventos.evtADChigh = iniData["EVENTOSEACOES"]["ADCAcima"];
            result.eventos.evtADClow = iniData["EVENTOSEACOES"]["ADCAbaixo"];
            result.eventos.evtCurtoSaida1 = iniData["EVENTOSEACOES"]["CurtoSaida1"];
            result.eventos.evtCurtoSaida2 = iniData["EVENTOSEACOES"]["CurtoSaida2"];
            result.eventos.evtSaidaCerca = iniData["EVENTOSEACOES"]["SaidaCercVirt"];
            result.eventos.evtEntradaCerca = iniData["EVENTOSEACOES"]["EntradaCercVirt"];
            result.eventos.evtLimiteDados = iniData["EVENTOSEACOES"]["LimitDados"];
            return result;
        }

        /// <summary>
        /// Selects the whole text when the field gains focus, so typing replaces the value.
        /// </summary>
        private void numericUpDownLogEventQuant_Enter(object sender, EventArgs e)
        {
            numericUpDownLogEventQuant.Select(0, numericUpDownLogEventQuant.Text.Length);
        }

        /// <summary>
        /// The port list is refreshed each time the drop-down opens, which picks up adapters
        /// attached since load.
        /// </summary>
        private void comboBoxSerialPort_DropDown(object sender, EventArgs e)
        {
            getSerialPorts(comboBoxSerialPort);
        }

        /// <summary>
        /// The connect button starts disabled. The first baud selection, made in FormICON_Load,
        /// enables it.
        /// </summary>
        private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonSerialConnect.Enabled = true;
        }

        /// <summary>
        /// Connects or disconnects depending on the button caption. Connecting configures 8N1
        /// framing at the chosen baud, opens the port and sends three READ requests in turn:
        /// ReqInfo, ReqVersFwHw and ReqIMEI. Each request waits up to about one second on REPORT
        /// while pumping UI messages. The connection is kept only if all three were answered, and
        /// any exception, such as an unparsable baud text or a port that will not open, shows the
        /// port-open error and leaves the UI disconnected.
        /// </summary>
        public void buttonSerialConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if (buttonSerialConnect.Text == "Conectar")
                {
                    // The baud combo's text is the rate itself, for example "38400" at index 2.
                    serial.BaudRate = int.Parse(comboBoxBaudRate.Text);
                    serial.PortName = comboBoxSerialPort.Text;
                    serial.Parity = Parity.None;
                    serial.DataBits = 8;
                    serial.StopBits = StopBits.One;
                    // Removing the handler before adding it keeps exactly one subscription,
                    // however many times the user reconnects.
                    serial.DataReceived -= DataReceivedHandler;
                    serial.DataReceived += DataReceivedHandler;
                    // deviceConnectionUI re-enables the button on every outcome, including the
                    // catch.
                    controlEnable(buttonSerialConnect, state: false);
                    serial.Open();
                    controlChangeText(form.buttonSerialConnect, "Conectando...");
                    // The option groups stay locked while the requests run, because the
                    // Application.DoEvents calls below let other clicks be handled in the
                    // meantime.
                    groupBoxParametros.Enabled = false;
                    groupBoxEventosAcoes.Enabled = false;
                    // Each request starts from default(Leaf232.Command), so no field from a
                    // previous command carries over.
                    Leaf232.Command cmd = default(Leaf232.Command);
                    cmd.Msg_type = (byte)Leaf232.msgType.READ;
                    cmd.Cmd = (ushort)Leaf232.cmdList.ReqInfo;
                    cmd.Data_len = 0;
                    // With Data_len 0, the framed request carries no payload.
                    byte[] array = leaf232.Format_Message(cmd);
                    // The report event is reset before each request so that only a reply arriving
                    // after the write counts.
                    manualReset[REPORT].Reset();
                    serial.Write(array, 0, array.Length);
                    bool infoAnswered = false;
                    // Ten waits of 100 ms give roughly one second. Between the waits, DoEvents
                    // keeps the window responsive, which also lets other handlers run before this
                    // one resumes.
                    for (int i = 0; i < 10; i++)
                    {
                        infoAnswered = manualReset[REPORT].WaitOne(100);
                        if (infoAnswered)
                        {
                            break;
                        }
                        Application.DoEvents();
                    }
                    // A short pause and a message pump separate each reply from the next request.
                    Thread.Sleep(50);
                    Application.DoEvents();
                    cmd = default(Leaf232.Command);
                    cmd.Msg_type = (byte)Leaf232.msgType.READ;
                    cmd.Cmd = (ushort)Leaf232.cmdList.ReqVersFwHw;
                    cmd.Data_len = 0;
                    array = leaf232.Format_Message(cmd);
                    manualReset[REPORT].Reset();
                    serial.Write(array, 0, array.Length);
                    bool versionAnswered = false;
                    for (int j = 0; j < 10; j++)
                    {
                        versionAnswered = manualReset[REPORT].WaitOne(100);
                        if (versionAnswered)
                        {
                            break;
                        }
                        Application.DoEvents();
                    }
                    Thread.Sleep(50);
                    Application.DoEvents();
                    cmd = default(Leaf232.Command);
                    cmd.Msg_type = (byte)Leaf232.msgType.READ;
                    cmd.Cmd = (ushort)Leaf232.cmdList.ReqIMEI;
                    cmd.Data_len = 0;
                    array = leaf232.Format_Message(cmd);
                    manualReset[REPORT].Reset();
                    serial.Write(array, 0, array.Length);
                    bool imeiAnswered = false;
                    for (int k = 0; k < 10; k++)
                    {
                        imeiAnswered = manualReset[REPORT].WaitOne(100);
                        if (imeiAnswered)
                        {
                            break;
                        }
                        Application.DoEvents();
                    }
                    Thread.Sleep(50);
                    Application.DoEvents();
                    // Leaves REPORT unsignalled for whichever request comes next.
                    manualReset[REPORT].Reset();
                    // The non-short-circuit & evaluates all three flags. The result is true only
                    // when every request was answered.
                    if (imeiAnswered & infoAnswered & versionAnswered)
                    {
                        deviceConnectionUI(enabled: true);
                    }
                    else
                    {
                        deviceConnectionUI(enabled: false);
                        MessageBox.Show("Erro na comunicação com o equipamento", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    // The option groups are re-enabled on both outcomes. The send and read buttons
                    // stay governed by groupBoxEnviarConfig.
                    groupBoxParametros.Enabled = true;
                    groupBoxEventosAcoes.Enabled = true;
                }
                else
                {
                    deviceConnectionUI(enabled: false);
                }
            }
            catch
            {
                MessageBox.Show("Falha na abertura da porta", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                deviceConnectionUI(enabled: false);
                groupBoxParametros.Enabled = true;
                groupBoxEventosAcoes.Enabled = true;
            }
        }

        /// <summary>
        /// Shows success only when saveCFG wrote a file. A cancelled dialog also leads to the save
        /// error message.
        /// </summary>
        private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveCFG())
            {
                MessageBox.Show("Arquivo salvo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Erro ao salvar arquivo", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The option dialogs are modal and reuse the static instances, so the values left in their
        /// controls are what Read_Config_From_UI reads later.
        /// </summary>
        private void buttonConfigEvtAct_Click(object sender, EventArgs e)
        {
            formEvtAct.ShowDialog();
        }

        private void buttonOpEntradas_Click(object sender, EventArgs e)
        {
            formEntradas.ShowDialog();
        }

        private void buttonOpSaidas_Click(object sender, EventArgs e)
        {
            formSaidas.ShowDialog();
        }

        private void buttonOpFila_Click(object sender, EventArgs e)
        {
            formFila.ShowDialog();
        }

        private void buttonOpComunicacao_Click(object sender, EventArgs e)
        {
            formComunicacao.ShowDialog();
        }

        private void buttonOpPosicionamento_Click(object sender, EventArgs e)
        {
            formPosicionamento.ShowDialog();
        }

        private void buttonOpCerca_Click(object sender, EventArgs e)
        {
            formCercaVirtual.ShowDialog();
        }

        private void buttonOpRastreador_Click(object sender, EventArgs e)
        {
            formRastreador.ShowDialog();
        }

        /// <summary>
        /// Disconnects first, which closes the port, and then opens a new update dialog instance on
        /// each use.
        /// </summary>
        private void toolStripMenuItemUpdate_Click(object sender, EventArgs e)
        {
            deviceConnectionUI(enabled: false);
            formUpdate = new FormUpdate();
            formUpdate.ShowDialog();
        }

        private void toolStripMenuItemTest_Click(object sender, EventArgs e)
        {
            formTest.ShowDialog();
        }

        /// <summary>
        /// Shows VERSION_MAJOR, giving "Versão 4".
        /// </summary>
        private void sobreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formSobre.labelVersion.Text = "Versão " + Convert.ToString(VERSION_MAJOR);
            formSobre.ShowDialog();
        }

        /// <summary>
        /// Resets the option controls in place: numeric fields to 0, checkboxes off, most combos to
        /// index 0 and the communication baud combo to index 2. The event and action pickers lose
        /// their selection, and the list rows are removed. Unlike the default-configuration item,
        /// it sets the controls directly on the UI thread and goes through no clamping helper.
        /// </summary>
        private void novoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkBoxCercaEnable.Checked = false;
            // Assigning 0 requires 0 to lie within each control's range; otherwise the assignment
            // throws ArgumentOutOfRangeException.
            formCercaVirtual.numericUpDownLatitude.Value = 0m;
            formCercaVirtual.numericUpDownLongitude.Value = 0m;
            formCercaVirtual.numericUpDownRaio.Value = 0m;
            formCercaVirtual.numericUpDownDebCerca.Value = 0m;
            formComunicacao.checkBoxHeaderMsgTransp.Checked = false;
            formComunicacao.checkBoxDadosPrecisGPS.Checked = false;
            formComunicacao.comboBoxDadosPosic.SelectedIndex = 0;
            formComunicacao.comboBoxCanalComunic.SelectedIndex = 0;
            formComunicacao.comboBoxComunSerial.SelectedIndex = 0;
            formComunicacao.comboBoxBaudRate.SelectedIndex = 2;
            formComunicacao.numericUpDownLimitDados.Value = 0m;
            formComunicacao.checkBoxAckMsgTransp.Checked = false;
            formComunicacao.checkBoxFlagMsgType.Checked = false;
            formEntradas.numericUpDownEnt1DebON.Value = 0m;
            formEntradas.numericUpDownEnt1DebOFF.Value = 0m;
            formEntradas.numericUpDownEnt2DebON.Value = 0m;
            formEntradas.numericUpDownEnt2DebOFF.Value = 0m;
            formEntradas.numericUpDownEnt3DebON.Value = 0m;
            formEntradas.numericUpDownEnt3DebOFF.Value = 0m;
            formEntradas.numericUpDownEnt4IgnDebON.Value = 0m;
            formEntradas.numericUpDownEnt4IgnDebOFF.Value = 0m;
            formEntradas.comboBoxEntAlimMode.SelectedIndex = 0;
            formEntradas.numericUpDownEntAlimDeb.Value = 0m;
            formEntradas.numericUpDownEntAlimVhigh.Value = 0m;
            formEntradas.numericUpDownEntAlimVlow.Value = 0m;
            formFila.comboBoxFilaSerialMode.SelectedIndex = 0;
            formFila.numericUpDownFilaSatelitalPeriod.Value = 0m;
            formFila.numericUpDownFilaSerialPeriod.Value = 0m;
            comboBoxGPSMode.SelectedIndex = 0;
            checkBoxPosicEnable.Checked = false;
            formPosicionamento.numericUpDownPeriodPosicionamento.Value = 0m;
            formPosicionamento.checkBoxLogPosic.Checked = false;
            formPosicionamento.numericUpDownPeriodLogPosic.Value = 0m;
            formPosicionamento.numericUpDownQuantLogPosic.Value = 0m;
            formSaidas.checkBoxSaida1IniciarHab.Checked = false;
            formSaidas.comboBoxSaida1Modo.SelectedIndex = 0;
            formSaidas.numericUpDownSaida1PeriodBloq.Value = 0m;
            formSaidas.numericUpDownSaida1PeriodPWM.Value = 0m;
            formSaidas.numericUpDownSaida1DutyON.Value = 0m;
            formSaidas.checkBoxSaida2IniciarHab.Checked = false;
            formSaidas.comboBoxSaida2Modo.SelectedIndex = 0;
            formSaidas.numericUpDownSaida2PeriodBloq.Value = 0m;
            formSaidas.numericUpDownSaida2PeriodPWM.Value = 0m;
            formSaidas.numericUpDownSaida2DutyON.Value = 0m;
            form.numericUpDownLogEventQuant.Value = 0m;
            form.checkBoxLogEventEnable.Checked = false;
            formRastreador.comboBoxTipoRastreador.SelectedIndex = 0;
            formRastreador.comboBoxModoOperacao.SelectedIndex = 0;
            // The index -1 clears the selection in the event and action pickers.
            formEvtAct.comboBoxEvt.SelectedIndex = -1;
            formEvtAct.comboBoxAct.SelectedIndex = -1;
            foreach (ListViewItem item in formEvtAct.listViewEvtAct.Items)
            {
                formEvtAct.listViewEvtAct.Items.Remove(item);
            }
            MessageBox.Show("Configuração reiniciada!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Loads an INI file into the UI: it parses the file, converts it with
        /// Read_Config_From_File, then applies the parameters and the event table. Any exception in
        /// those steps shows one read error, and the forms may be left partly updated. A cancelled
        /// dialog is reported as an access error.
        /// </summary>
        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string configProfilePath = getConfigProfilePath();
            if (configProfilePath != null)
            {
                try
                {
                    IniData iniData = iniParser.ReadFile(configProfilePath);
                    Config config = Read_Config_From_File(ref iniData);
                    // Passed by ref, so the in-place baud and power-mode corrections land in
                    // config.parameters. Only the event table from config is used afterwards.
                    Write_Parameters_To_UI(ref config.parameters);
                    Write_Table_To_UI(config.eventos);
                    MessageBox.Show("Configuração carregada", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch
                {
                    MessageBox.Show("Erro ao tentar ler o arquivo", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("Erro no acesso ao caminho especificado", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds a fixed set of parameters and a table in which every event gets the single token
        /// "ac13,", the action at index 13 of FormEvtAct.acoes.ICON_ST_I. It then applies both
        /// through the write-back methods. Nothing is sent to the device or saved to a file.
        /// </summary>
        private void abrirDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parameters parameters = default(Parameters);
            parameters.cercaDebounce = 0;
            parameters.cercaEnable = 0;
            parameters.cercaLatitude = 0m;
            parameters.cercaLongitude = 0m;
            parameters.cercaRaio = 0;
            // Index 2 of the baud list, which is 38400 on this form's combo.
            parameters.comunicBaud = 2;
            parameters.comunicCanal = 2;
            parameters.comunicDadosPosic = 2;
            parameters.comunicDadosPrecisGPS = 0;
            parameters.comunicHeaderMsgTransp = 1;
            parameters.comunicAckMsgTransp = 0;
            parameters.comunicFlagMsgType = 1;
            // 10000 is sent later in the four-byte field as 0x00 0x00 0x27 0x10.
            parameters.comunicLimitDados = 10000u;
            parameters.comunicSerial = 1;
            parameters.Ent1DebOFF = 1;
            parameters.Ent1DebON = 1;
            parameters.Ent2DebOFF = 1;
            parameters.Ent2DebON = 1;
            parameters.Ent3DebOFF = 1;
            parameters.Ent3DebON = 1;
            parameters.Ent4IgnDebOFF = 1;
            parameters.Ent4IgnDebON = 1;
            parameters.EntAlimDeb = 10;
            // 0 is not one of the power-input codes. Write_Parameters_To_UI rewrites it to 1,
            // which selects index 0.
            parameters.EntAlimMode = 0;
            parameters.EntAlimVhigh = 25;
            parameters.EntAlimVlow = 10;
            parameters.filaSatelitalPeriod = 0;
            parameters.filaSerialMode = 0;
            parameters.filaSerialPeriod = 0;
            parameters.GPSmode = 1;
            parameters.logEvtEnable = 0;
            parameters.LogEvtQuant = 0;
            parameters.posicEnable = 1;
            parameters.posicLogPosicEnable = 0;
            parameters.posicPeriodLogPosic = 0;
            // The value 300 reaches the numeric control through clamping, so a smaller Maximum on
            // that control would show that Maximum instead.
            parameters.posicPeriodPosic = 300;
            parameters.posicQuantLogPosic = 0;
            parameters.protocolo = 1;
            parameters.saidasSaida1DutyON = 0;
            parameters.saidasSaida1IniciarHab = 0;
            // Output modes are one-based, so 1 selects combo index 0.
            parameters.saidasSaida1Modo = 1;
            parameters.saidasSaida1PeriodBloq = 0;
            parameters.saidasSaida1PeriodPWM = 0;
            parameters.saidasSaida2DutyON = 0;
            parameters.saidasSaida2IniciarHab = 0;
            parameters.saidasSaida2Modo = 1;
            parameters.saidasSaida2PeriodBloq = 0;
            parameters.saidasSaida2PeriodPWM = 0;
            parameters.rastreadorModo = 0;
            parameters.rastreadorTipo = 0;
            parameters.rastreadorParamAux = 0;
            Eventos eventos = default(Eventos);
            // Every event string carries only action index 13.
            eventos.evtADChigh = "ac13,";
            eventos.evtADClow = "ac13,";
            eventos.evtCurtoSaida1 = "ac13,";
            eventos.evtCurtoSaida2 = "ac13,";
            eventos.evtEnt1Ativa = "ac13,";
            eventos.evtEnt1Inativa = "ac13,";
            eventos.evtEnt2Ativa = "ac13,";
            eventos.evtEnt2Inativa = "ac13,";
            eventos.evtEnt3Ativa = "ac13,";
            eventos.evtEnt3Inativa = "ac13,";
            eventos.evtEntradaCerca = "ac13,";
            eventos.evtIgnAtiva = "ac13,";
            eventos.evtIgnInativa = "ac13,";
            eventos.evtLimiteDados = "ac13,";
            eventos.evtSaidaCerca = "ac13,";
            try
            {
                Write_Parameters_To_UI(ref parameters);
                Write_Table_To_UI(eventos);
                MessageBox.Show("Configuração default carregada!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("Erro ao carregar configuração default.", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Asks the device for its parameters and for its event-action table with two READ
        /// requests, waiting up to about three seconds on REPORT for each. It then shows which
        /// replies arrived. The wait loops here do not pump messages, so the window does not
        /// repaint during them. This handler only detects that replies arrived and does not decode
        /// them.
        /// </summary>
        private void buttonLerCFG_Click(object sender, EventArgs e)
        {
            string text = "";
            buttonLerCFG.Text = "Lendo...";
            buttonLerCFG.Enabled = false;
            buttonEnviarCFG.Enabled = false;
            groupBoxEventosAcoes.Enabled = false;
            groupBoxParametros.Enabled = false;
            Leaf232.Command cmd = default(Leaf232.Command);
            cmd.Msg_type = (byte)Leaf232.msgType.READ;
            cmd.Cmd = (ushort)Leaf232.cmdList.ConfigParams;
            cmd.Data_len = 0;
            byte[] array = leaf232.Format_Message(cmd);
            bool parametersReceived = false;
            manualReset[REPORT].Reset();
            serial.Write(array, 0, array.Length);
            // Thirty waits of 100 ms give about three seconds before giving up.
            for (int i = 0; i < 30; i++)
            {
                parametersReceived = manualReset[REPORT].WaitOne(100);
                if (parametersReceived)
                {
                    break;
                }
            }
            // The pause and the message pump run after the wait, whether or not a reply came.
            Thread.Sleep(100);
            Application.DoEvents();
            if (!parametersReceived)
            {
                text += "Erro ao ler parâmetros.\n";
            }
            else
            {
                text += "Parâmetros recebidos.\n";
            }
            Application.DoEvents();
            cmd = default(Leaf232.Command);
            cmd.Msg_type = (byte)Leaf232.msgType.READ;
            cmd.Cmd = (ushort)Leaf232.cmdList.ConfigTabEvtAct;
            cmd.Data_len = 0;
            array = leaf232.Format_Message(cmd);
            bool tableReceived = false;
            manualReset[REPORT].Reset();
            serial.Write(array, 0, array.Length);
            for (int i = 0; i < 30; i++)
            {
                tableReceived = manualReset[REPORT].WaitOne(100);
                if (tableReceived)
                {
                    break;
                }
            }
            Thread.Sleep(100);
            Application.DoEvents();
            if (!tableReceived)
            {
                text += "Erro ao ler tabela de eventos de ações.";
            }
            else
            {
                text += "Tabela de eventos e ações recebida.";
            }
            // The info icon appears only when both replies arrived; otherwise the same text is
            // shown with an error icon.
            if (tableReceived & parametersReceived)
            {
                MessageBox.Show(text, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(text, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            buttonLerCFG.Text = "Ler Config";
            buttonLerCFG.Enabled = true;
            buttonEnviarCFG.Enabled = true;
            groupBoxEventosAcoes.Enabled = true;
            groupBoxParametros.Enabled = true;
        }

        /// <summary>
        /// Reads the UI into a Config, sends the parameters and then the event-action table as two
        /// WRITE messages, and waits on the ACK event for each. If the chosen device baud index
        /// differs from the current one, the port is reopened at the new rate right after the
        /// parameter write. A final message lists what failed, or reports success. The controls
        /// stay locked for the duration and are restored at the end.
        /// </summary>
        private void buttonEnviarCFG_Click(object sender, EventArgs e)
        {
            buttonEnviarCFG.Text = "Enviando...";
            buttonLerCFG.Enabled = false;
            buttonEnviarCFG.Enabled = false;
            groupBoxEventosAcoes.Enabled = false;
            groupBoxParametros.Enabled = false;
            Config config = Read_Config_From_UI();
            bool baudRateChange = false;
            bool tableAcknowledged = false;
            bool parametersAcknowledged = false;
            // The two combos are compared by index, so both lists are read as having the same baud
            // order. For example, device index 4 while connected at index 2 triggers a reopen.
            if (config.parameters.comunicBaud != comboBoxBaudRate.SelectedIndex)
            {
                baudRateChange = true;
            }
            Leaf232.Command cmd = default(Leaf232.Command);
            cmd.Msg_type = (byte)Leaf232.msgType.WRITE;
            cmd.Cmd = (ushort)Leaf232.cmdList.ConfigParams;
            cmd.Data_len = 0;
            // 150 bytes leaves room for the 81 or 83 bytes packed below. The array is trimmed to
            // Data_len before framing.
            cmd.Data = new byte[150];
            // Multi-byte fields are packed big-endian, high byte first, so a debounce of 300
            // (0x012C) becomes 0x01 then 0x2C. Data_len serves as the write cursor.
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.Ent4IgnDebON >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.Ent4IgnDebON;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.Ent4IgnDebOFF >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.Ent4IgnDebOFF;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.Ent1DebON >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.Ent1DebON;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.Ent1DebOFF >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.Ent1DebOFF;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.Ent2DebON >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.Ent2DebON;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.Ent2DebOFF >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.Ent2DebOFF;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.Ent3DebON >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.Ent3DebON;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.Ent3DebOFF >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.Ent3DebOFF;
            // Single-byte fields are copied unchanged.
            cmd.Data[cmd.Data_len++] = config.parameters.saidasSaida1Modo;
            cmd.Data[cmd.Data_len++] = config.parameters.saidasSaida1IniciarHab;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.saidasSaida1PeriodPWM >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.saidasSaida1PeriodPWM;
            cmd.Data[cmd.Data_len++] = config.parameters.saidasSaida1DutyON;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.saidasSaida1PeriodBloq >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.saidasSaida1PeriodBloq;
            cmd.Data[cmd.Data_len++] = config.parameters.saidasSaida2Modo;
            cmd.Data[cmd.Data_len++] = config.parameters.saidasSaida2IniciarHab;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.saidasSaida2PeriodPWM >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.saidasSaida2PeriodPWM;
            cmd.Data[cmd.Data_len++] = config.parameters.saidasSaida2DutyON;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.saidasSaida2PeriodBloq >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.saidasSaida2PeriodBloq;
            cmd.Data[cmd.Data_len++] = config.parameters.EntAlimMode;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.EntAlimVhigh >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.EntAlimVhigh;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.EntAlimVlow >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.EntAlimVlow;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.EntAlimDeb >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.EntAlimDeb;
            // Coordinates are scaled by 1,000,000 and cast to int, which drops any further digits
            // and throws OverflowException outside the int range. For example, 1.5 becomes 1500000
            // = 0x0016E360 and is sent as 0x00 0x16 0xE3 0x60; negative values go out in two's
            // complement.
            int cord = (int)(config.parameters.cercaLatitude * 1000000m);
            cmd.Data[cmd.Data_len++] = (byte)(cord >> 24);
            cmd.Data[cmd.Data_len++] = (byte)(cord >> 16);
            cmd.Data[cmd.Data_len++] = (byte)(cord >> 8);
            cmd.Data[cmd.Data_len++] = (byte)cord;
            // The longitude uses the same millionths-of-a-degree scaling and byte order as the
            // latitude above, and reuses cord as a scratch value.
            cord = (int)(config.parameters.cercaLongitude * 1000000m);
            cmd.Data[cmd.Data_len++] = (byte)(cord >> 24);
            cmd.Data[cmd.Data_len++] = (byte)(cord >> 16);
            cmd.Data[cmd.Data_len++] = (byte)(cord >> 8);
            cmd.Data[cmd.Data_len++] = (byte)cord;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.cercaRaio >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.cercaRaio;
            cmd.Data[cmd.Data_len++] = config.parameters.cercaEnable;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.cercaDebounce >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.cercaDebounce;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.posicPeriodPosic >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.posicPeriodPosic;
            cmd.Data[cmd.Data_len++] = config.parameters.posicEnable;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.posicPeriodLogPosic >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.posicPeriodLogPosic;
            cmd.Data[cmd.Data_len++] = config.parameters.posicLogPosicEnable;
            cmd.Data[cmd.Data_len++] = config.parameters.GPSmode;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.filaSerialPeriod >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.filaSerialPeriod;
            cmd.Data[cmd.Data_len++] = config.parameters.filaSerialMode;
            // The protocol byte is the constant 1.
            cmd.Data[cmd.Data_len++] = 1;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.filaSatelitalPeriod >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.filaSatelitalPeriod;
            // The 32-bit data limit uses the same big-endian order.
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.comunicLimitDados >> 24);
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.comunicLimitDados >> 16);
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.comunicLimitDados >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.comunicLimitDados;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.LogEvtQuant >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.LogEvtQuant;
            cmd.Data[cmd.Data_len++] = (byte)(config.parameters.posicQuantLogPosic >> 8);
            cmd.Data[cmd.Data_len++] = (byte)config.parameters.posicQuantLogPosic;
            cmd.Data[cmd.Data_len++] = config.parameters.logEvtEnable;
            cmd.Data[cmd.Data_len++] = config.parameters.comunicCanal;
            cmd.Data[cmd.Data_len++] = config.parameters.comunicDadosPosic;
            cmd.Data[cmd.Data_len++] = config.parameters.comunicDadosPrecisGPS;
            cmd.Data[cmd.Data_len++] = config.parameters.comunicSerial;
            cmd.Data[cmd.Data_len++] = config.parameters.comunicHeaderMsgTransp;
            cmd.Data[cmd.Data_len++] = config.parameters.comunicBaud;
            cmd.Data[cmd.Data_len++] = config.parameters.rastreadorTipo;
            cmd.Data[cmd.Data_len++] = config.parameters.rastreadorModo;
            cmd.Data[cmd.Data_len++] = config.parameters.rastreadorParamAux;
            // The two transparent-message flag bytes are appended only when versaoFW is
            // VERSION_MAJOR or higher. With a lower value the payload ends at rastreadorParamAux
            // and is two bytes shorter.
            if (versaoFW >= VERSION_MAJOR)
            {
                cmd.Data[cmd.Data_len++] = config.parameters.comunicAckMsgTransp;
                cmd.Data[cmd.Data_len++] = config.parameters.comunicFlagMsgType;
            }
            // Trims the buffer so that Format_Message sees exactly Data_len bytes: 81, or 83 with
            // the two flag bytes.
            Array.Resize(ref cmd.Data, cmd.Data_len);
            byte[] array = leaf232.Format_Message(cmd);
            // The acknowledgement event is reset before writing so that a signal left over from
            // earlier cannot be taken as the reply to this write.
            manualReset[ACK].Reset();
            parametersAcknowledged = false;
            serial.Write(array, 0, array.Length);
            // Forty waits of 100 ms give about four seconds, with the message pump running between
            // them.
            for (int i = 0; i < 40; i++)
            {
                parametersAcknowledged = manualReset[ACK].WaitOne(100);
                if (parametersAcknowledged)
                {
                    break;
                }
                Application.DoEvents();
            }
            // The new rate is applied whether or not the acknowledgement arrived. This form's baud
            // combo takes the device index, its text becomes the new BaudRate, and the table below
            // is then sent at that rate.
            if (baudRateChange)
            {
                serial.Close();
                comboBoxBaudRate.SelectedIndex = config.parameters.comunicBaud;
                serial.BaudRate = int.Parse(comboBoxBaudRate.Text);
                serial.Open();
                MessageBox.Show("Baud rate alterado!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // A half-second pause comes before the table write.
            Thread.Sleep(500);
            Application.DoEvents();
            cmd = default(Leaf232.Command);
            cmd.Msg_type = (byte)Leaf232.msgType.WRITE;
            cmd.Cmd = (ushort)Leaf232.cmdList.ConfigTabEvtAct;
            cmd.Data_len = 0;
            // The table payload begins with one counter byte per event. Data_len starts at the
            // length of the event-name list, and the counters written below sit at indices 0 to
            // 14. Each mapped action then appends a pair (event index, action index) and
            // increments its event's counter, so "ac3,ac5," for event 0 sets Data[0] to 2 and
            // appends 0,3,0,5.
            cmd.Data = new byte[900];
            cmd.Data_len = (ushort)FormEvtAct.eventos.ICON_ST_I.Length;
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                // Read_Config_From_UI sets every event string to a string, possibly empty, so
                // Contains always has a non-null target here.
                if (config.eventos.evtIgnAtiva.Contains("ac" + i + ","))
                {
                    cmd.Data[0]++;
                    cmd.Data[cmd.Data_len++] = 0;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            // The same pattern runs for event 1 here and for events 2 through 14 in the loops that
            // follow. Pairs end up grouped by event and ordered by action index.
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtIgnInativa.Contains("ac" + i + ","))
                {
                    cmd.Data[1]++;
                    cmd.Data[cmd.Data_len++] = 1;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtEnt1Ativa.Contains("ac" + i + ","))
                {
                    cmd.Data[2]++;
                    cmd.Data[cmd.Data_len++] = 2;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtEnt1Inativa.Contains("ac" + i + ","))
                {
                    cmd.Data[3]++;
                    cmd.Data[cmd.Data_len++] = 3;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtEnt2Ativa.Contains("ac" + i + ","))
                {
                    cmd.Data[4]++;
                    cmd.Data[cmd.Data_len++] = 4;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtEnt2Inativa.Contains("ac" + i + ","))
                {
                    cmd.Data[5]++;
                    cmd.Data[cmd.Data_len++] = 5;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtEnt3Ativa.Contains("ac" + i + ","))
                {
                    cmd.Data[6]++;
                    cmd.Data[cmd.Data_len++] = 6;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtEnt3Inativa.Contains("ac" + i + ","))
                {
                    cmd.Data[7]++;
                    cmd.Data[cmd.Data_len++] = 7;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtADChigh.Contains("ac" + i + ","))
                {
                    cmd.Data[8]++;
                    cmd.Data[cmd.Data_len++] = 8;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtADClow.Contains("ac" + i + ","))
                {
                    cmd.Data[9]++;
                    cmd.Data[cmd.Data_len++] = 9;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtCurtoSaida1.Contains("ac" + i + ","))
                {
                    cmd.Data[10]++;
                    cmd.Data[cmd.Data_len++] = 10;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtCurtoSaida2.Contains("ac" + i + ","))
                {
                    cmd.Data[11]++;
                    cmd.Data[cmd.Data_len++] = 11;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtSaidaCerca.Contains("ac" + i + ","))
                {
                    cmd.Data[12]++;
                    cmd.Data[cmd.Data_len++] = 12;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtEntradaCerca.Contains("ac" + i + ","))
                {
                    cmd.Data[13]++;
                    cmd.Data[cmd.Data_len++] = 13;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            for (int i = 0; i < FormEvtAct.acoes.ICON_ST_I.Length; i++)
            {
                if (config.eventos.evtLimiteDados.Contains("ac" + i + ","))
                {
                    cmd.Data[14]++;
                    cmd.Data[cmd.Data_len++] = 14;
                    cmd.Data[cmd.Data_len++] = (byte)i;
                }
            }
            // Trims the buffer to the counters plus two bytes per pair. With fifteen events and
            // three mappings, that is 15 + 2×3 = 21 bytes.
            Array.Resize(ref cmd.Data, cmd.Data_len);
            array = leaf232.Format_Message(cmd);
            manualReset[ACK].Reset();
            serial.Write(array, 0, array.Length);
            tableAcknowledged = false;
            // Twenty waits of 100 ms give about two seconds.
            for (int i = 0; i < 20; i++)
            {
                tableAcknowledged = manualReset[ACK].WaitOne(100);
                if (tableAcknowledged)
                {
                    break;
                }
                Application.DoEvents();
            }
            // A further three-second pause runs on the UI thread before the result is shown.
            Thread.Sleep(3000);
            // text starts null, and concatenating onto null yields just the added string. text
            // therefore stays null only when both writes were acknowledged.
            string text = null;
            if (!parametersAcknowledged)
            {
                text += "Erro ao configurar parâmetros\n!";
            }
            if (!tableAcknowledged)
            {
                text += "Erro ao configurar tabela de eventos e ações!";
            }
            if (text != null)
            {
                MessageBox.Show(text, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("ICON PRO ST-I configurado com sucesso!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            buttonEnviarCFG.Text = "Enviar Config";
            buttonLerCFG.Enabled = true;
            buttonEnviarCFG.Enabled = true;
            groupBoxEventosAcoes.Enabled = true;
            groupBoxParametros.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. Several controls start
        /// disabled and depend on runtime code: buttonSerialConnect until a baud selection fires
        /// comboBoxBaudRate_SelectedIndexChanged, and groupBoxEnviarConfig plus the test and
        /// firmware-update menu items until deviceConnectionUI(true). The baud combo items fix the
        /// index-to-rate mapping used elsewhere, from 0 for 9600 to 4 for 115200. The GPS combo has
        /// three modes, at indices 0 to 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormICON));
            this.menuStripMenu = new System.Windows.Forms.MenuStrip();
            this.arquivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.novoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.salvarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ferramentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.ajudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxSerial = new System.Windows.Forms.GroupBox();
            this.progressBarConnect = new System.Windows.Forms.ProgressBar();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.buttonSerialConnect = new System.Windows.Forms.Button();
            this.labelSerialPort = new System.Windows.Forms.Label();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.buttonEnviarCFG = new System.Windows.Forms.Button();
            this.buttonLerCFG = new System.Windows.Forms.Button();
            this.groupBoxDeviceInfo = new System.Windows.Forms.GroupBox();
            this.labelIMEIValue = new System.Windows.Forms.Label();
            this.labelIMEI = new System.Windows.Forms.Label();
            this.labelSerialNumberValue = new System.Windows.Forms.Label();
            this.labelFwVersionValue = new System.Windows.Forms.Label();
            this.labelHwVersionValue = new System.Windows.Forms.Label();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.labelFWVersion = new System.Windows.Forms.Label();
            this.labelHWVersion = new System.Windows.Forms.Label();
            this.groupBoxEntradas = new System.Windows.Forms.GroupBox();
            this.buttonOpEntradas = new System.Windows.Forms.Button();
            this.groupBoxSaidas = new System.Windows.Forms.GroupBox();
            this.buttonOpSaidas = new System.Windows.Forms.Button();
            this.groupBoxPosicionamento = new System.Windows.Forms.GroupBox();
            this.checkBoxPosicEnable = new System.Windows.Forms.CheckBox();
            this.buttonOpPosicionamento = new System.Windows.Forms.Button();
            this.groupBoxCercaVirtual = new System.Windows.Forms.GroupBox();
            this.checkBoxCercaEnable = new System.Windows.Forms.CheckBox();
            this.buttonOpCerca = new System.Windows.Forms.Button();
            this.groupBoxParametros = new System.Windows.Forms.GroupBox();
            this.groupBoxRastreador = new System.Windows.Forms.GroupBox();
            this.buttonOpRastreador = new System.Windows.Forms.Button();
            this.groupBoxComunicacao = new System.Windows.Forms.GroupBox();
            this.buttonOpComunicacao = new System.Windows.Forms.Button();
            this.groupBoxFila = new System.Windows.Forms.GroupBox();
            this.buttonOpFila = new System.Windows.Forms.Button();
            this.groupBoxLogEventos = new System.Windows.Forms.GroupBox();
            this.labelLogEventQuant = new System.Windows.Forms.Label();
            this.numericUpDownLogEventQuant = new System.Windows.Forms.NumericUpDown();
            this.checkBoxLogEventEnable = new System.Windows.Forms.CheckBox();
            this.groupBoxGPS = new System.Windows.Forms.GroupBox();
            this.comboBoxGPSMode = new System.Windows.Forms.ComboBox();
            this.groupBoxEventosAcoes = new System.Windows.Forms.GroupBox();
            this.buttonConfigEvtAct = new System.Windows.Forms.Button();
            this.toolTipICON = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.groupBoxEnviarConfig = new System.Windows.Forms.GroupBox();
            this.pictureBoxProduto = new System.Windows.Forms.PictureBox();
            this.menuStripMenu.SuspendLayout();
            this.groupBoxSerial.SuspendLayout();
            this.groupBoxDeviceInfo.SuspendLayout();
            this.groupBoxEntradas.SuspendLayout();
            this.groupBoxSaidas.SuspendLayout();
            this.groupBoxPosicionamento.SuspendLayout();
            this.groupBoxCercaVirtual.SuspendLayout();
            this.groupBoxParametros.SuspendLayout();
            this.groupBoxRastreador.SuspendLayout();
            this.groupBoxComunicacao.SuspendLayout();
            this.groupBoxFila.SuspendLayout();
            this.groupBoxLogEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogEventQuant)).BeginInit();
            this.groupBoxGPS.SuspendLayout();
            this.groupBoxEventosAcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxEnviarConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMenu
            // 
            this.menuStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arquivoToolStripMenuItem,
            this.ferramentasToolStripMenuItem,
            this.ajudaToolStripMenuItem});
            this.menuStripMenu.Location = new System.Drawing.Point(0, 0);
            this.menuStripMenu.Name = "menuStripMenu";
            this.menuStripMenu.Size = new System.Drawing.Size(661, 24);
            this.menuStripMenu.TabIndex = 0;
            this.menuStripMenu.Text = "menuStrip1";
            // 
            // arquivoToolStripMenuItem
            // 
            this.arquivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.novoToolStripMenuItem,
            this.abrirDefaultToolStripMenuItem,
            this.toolStripSeparator,
            this.salvarToolStripMenuItem,
            this.abrirToolStripMenuItem,
            this.toolStripSeparator2,
            this.sairToolStripMenuItem});
            this.arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
            this.arquivoToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.arquivoToolStripMenuItem.Text = "&Arquivo";
            // 
            // novoToolStripMenuItem
            // 
            this.novoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("novoToolStripMenuItem.Image")));
            this.novoToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.novoToolStripMenuItem.Name = "novoToolStripMenuItem";
            this.novoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.novoToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.novoToolStripMenuItem.Text = "&Nova configuração";
            this.novoToolStripMenuItem.Click += new System.EventHandler(this.novoToolStripMenuItem_Click);
            // 
            // abrirDefaultToolStripMenuItem
            // 
            this.abrirDefaultToolStripMenuItem.Image = global::ICON_ST_I_Setup_Tool.Properties.Resources.favicon;
            this.abrirDefaultToolStripMenuItem.Name = "abrirDefaultToolStripMenuItem";
            this.abrirDefaultToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.abrirDefaultToolStripMenuItem.Text = "Abrir configuração default";
            this.abrirDefaultToolStripMenuItem.Click += new System.EventHandler(this.abrirDefaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(215, 6);
            // 
            // salvarToolStripMenuItem
            // 
            this.salvarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("salvarToolStripMenuItem.Image")));
            this.salvarToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.salvarToolStripMenuItem.Name = "salvarToolStripMenuItem";
            this.salvarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.salvarToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.salvarToolStripMenuItem.Text = "&Salvar configuração";
            this.salvarToolStripMenuItem.Click += new System.EventHandler(this.salvarToolStripMenuItem_Click);
            // 
            // abrirToolStripMenuItem
            // 
            this.abrirToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("abrirToolStripMenuItem.Image")));
            this.abrirToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.abrirToolStripMenuItem.Name = "abrirToolStripMenuItem";
            this.abrirToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.abrirToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.abrirToolStripMenuItem.Text = "&Abrir configuração";
            this.abrirToolStripMenuItem.Click += new System.EventHandler(this.abrirToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(215, 6);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.sairToolStripMenuItem.Text = "Sai&r";
            this.sairToolStripMenuItem.Click += new System.EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // ferramentasToolStripMenuItem
            // 
            this.ferramentasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTest,
            this.toolStripMenuItemUpdate});
            this.ferramentasToolStripMenuItem.Name = "ferramentasToolStripMenuItem";
            this.ferramentasToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.ferramentasToolStripMenuItem.Text = "Ferra&mentas";
            // 
            // toolStripMenuItemTest
            // 
            this.toolStripMenuItemTest.Enabled = false;
            this.toolStripMenuItemTest.Image = global::ICON_ST_I_Setup_Tool.Properties.Resources.favicon;
            this.toolStripMenuItemTest.Name = "toolStripMenuItemTest";
            this.toolStripMenuItemTest.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemTest.Text = "Ferramenta de Testes";
            this.toolStripMenuItemTest.Click += new System.EventHandler(this.toolStripMenuItemTest_Click);
            // 
            // toolStripMenuItemUpdate
            // 
            this.toolStripMenuItemUpdate.Enabled = false;
            this.toolStripMenuItemUpdate.Image = global::ICON_ST_I_Setup_Tool.Properties.Resources.favicon;
            this.toolStripMenuItemUpdate.Name = "toolStripMenuItemUpdate";
            this.toolStripMenuItemUpdate.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItemUpdate.Text = "Atualização de Firmware";
            this.toolStripMenuItemUpdate.Click += new System.EventHandler(this.toolStripMenuItemUpdate_Click);
            // 
            // ajudaToolStripMenuItem
            // 
            this.ajudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sobreToolStripMenuItem});
            this.ajudaToolStripMenuItem.Name = "ajudaToolStripMenuItem";
            this.ajudaToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.ajudaToolStripMenuItem.Text = "Aj&uda";
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Image = global::ICON_ST_I_Setup_Tool.Properties.Resources.favicon;
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.sobreToolStripMenuItem.Text = "&Sobre...";
            this.sobreToolStripMenuItem.Click += new System.EventHandler(this.sobreToolStripMenuItem_Click);
            // 
            // groupBoxSerial
            // 
            this.groupBoxSerial.Controls.Add(this.progressBarConnect);
            this.groupBoxSerial.Controls.Add(this.labelBaudRate);
            this.groupBoxSerial.Controls.Add(this.comboBoxBaudRate);
            this.groupBoxSerial.Controls.Add(this.buttonSerialConnect);
            this.groupBoxSerial.Controls.Add(this.labelSerialPort);
            this.groupBoxSerial.Controls.Add(this.comboBoxSerialPort);
            this.groupBoxSerial.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSerial.Location = new System.Drawing.Point(12, 272);
            this.groupBoxSerial.Name = "groupBoxSerial";
            this.groupBoxSerial.Size = new System.Drawing.Size(157, 166);
            this.groupBoxSerial.TabIndex = 1;
            this.groupBoxSerial.TabStop = false;
            this.groupBoxSerial.Text = "Serial";
            // 
            // progressBarConnect
            // 
            this.progressBarConnect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.progressBarConnect.Location = new System.Drawing.Point(9, 143);
            this.progressBarConnect.Name = "progressBarConnect";
            this.progressBarConnect.Size = new System.Drawing.Size(139, 10);
            this.progressBarConnect.TabIndex = 20;
            this.toolTipICON.SetToolTip(this.progressBarConnect, "Status de conexão");
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.Location = new System.Drawing.Point(6, 62);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(70, 15);
            this.labelBaudRate.TabIndex = 7;
            this.labelBaudRate.Text = "Baud Rate";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(9, 80);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(139, 23);
            this.comboBoxBaudRate.TabIndex = 1;
            this.toolTipICON.SetToolTip(this.comboBoxBaudRate, "Selecione o Baud Rate");
            this.comboBoxBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudRate_SelectedIndexChanged);
            // 
            // buttonSerialConnect
            // 
            this.buttonSerialConnect.Enabled = false;
            this.buttonSerialConnect.Location = new System.Drawing.Point(9, 114);
            this.buttonSerialConnect.Name = "buttonSerialConnect";
            this.buttonSerialConnect.Size = new System.Drawing.Size(139, 23);
            this.buttonSerialConnect.TabIndex = 2;
            this.buttonSerialConnect.Text = "Conectar";
            this.toolTipICON.SetToolTip(this.buttonSerialConnect, "Iniciar comunicação serial com o ICON ST-I");
            this.buttonSerialConnect.UseVisualStyleBackColor = true;
            this.buttonSerialConnect.Click += new System.EventHandler(this.buttonSerialConnect_Click);
            // 
            // labelSerialPort
            // 
            this.labelSerialPort.AutoSize = true;
            this.labelSerialPort.Location = new System.Drawing.Point(6, 19);
            this.labelSerialPort.Name = "labelSerialPort";
            this.labelSerialPort.Size = new System.Drawing.Size(42, 15);
            this.labelSerialPort.TabIndex = 3;
            this.labelSerialPort.Text = "Porta";
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialPort.FormattingEnabled = true;
            this.comboBoxSerialPort.Location = new System.Drawing.Point(9, 37);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.Size = new System.Drawing.Size(139, 23);
            this.comboBoxSerialPort.TabIndex = 0;
            this.toolTipICON.SetToolTip(this.comboBoxSerialPort, "Selecione a porta serial conectada ao ICON ST-I");
            this.comboBoxSerialPort.DropDown += new System.EventHandler(this.comboBoxSerialPort_DropDown);
            // 
            // buttonEnviarCFG
            // 
            this.buttonEnviarCFG.Location = new System.Drawing.Point(161, 22);
            this.buttonEnviarCFG.Name = "buttonEnviarCFG";
            this.buttonEnviarCFG.Size = new System.Drawing.Size(138, 42);
            this.buttonEnviarCFG.TabIndex = 17;
            this.buttonEnviarCFG.Text = "Enviar Config";
            this.toolTipICON.SetToolTip(this.buttonEnviarCFG, "Enviar configuração ao ICON ST-I");
            this.buttonEnviarCFG.UseVisualStyleBackColor = true;
            this.buttonEnviarCFG.Click += new System.EventHandler(this.buttonEnviarCFG_Click);
            // 
            // buttonLerCFG
            // 
            this.buttonLerCFG.Location = new System.Drawing.Point(5, 22);
            this.buttonLerCFG.Name = "buttonLerCFG";
            this.buttonLerCFG.Size = new System.Drawing.Size(138, 42);
            this.buttonLerCFG.TabIndex = 16;
            this.buttonLerCFG.Text = "Ler Config";
            this.toolTipICON.SetToolTip(this.buttonLerCFG, "Requisistar configuração gravada no ICON ST-I");
            this.buttonLerCFG.UseVisualStyleBackColor = true;
            this.buttonLerCFG.Click += new System.EventHandler(this.buttonLerCFG_Click);
            // 
            // groupBoxDeviceInfo
            // 
            this.groupBoxDeviceInfo.Controls.Add(this.labelIMEIValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelIMEI);
            this.groupBoxDeviceInfo.Controls.Add(this.labelSerialNumberValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelFwVersionValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelHwVersionValue);
            this.groupBoxDeviceInfo.Controls.Add(this.labelSerialNumber);
            this.groupBoxDeviceInfo.Controls.Add(this.labelFWVersion);
            this.groupBoxDeviceInfo.Controls.Add(this.labelHWVersion);
            this.groupBoxDeviceInfo.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxDeviceInfo.Location = new System.Drawing.Point(175, 27);
            this.groupBoxDeviceInfo.Name = "groupBoxDeviceInfo";
            this.groupBoxDeviceInfo.Size = new System.Drawing.Size(474, 76);
            this.groupBoxDeviceInfo.TabIndex = 4;
            this.groupBoxDeviceInfo.TabStop = false;
            this.groupBoxDeviceInfo.Text = "Informações do dispositivo";
            // 
            // labelIMEIValue
            // 
            this.labelIMEIValue.AutoSize = true;
            this.labelIMEIValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIMEIValue.Location = new System.Drawing.Point(293, 44);
            this.labelIMEIValue.Name = "labelIMEIValue";
            this.labelIMEIValue.Size = new System.Drawing.Size(112, 15);
            this.labelIMEIValue.TabIndex = 8;
            this.labelIMEIValue.Text = "_______________";
            // 
            // labelIMEI
            // 
            this.labelIMEI.AutoSize = true;
            this.labelIMEI.Location = new System.Drawing.Point(245, 44);
            this.labelIMEI.Name = "labelIMEI";
            this.labelIMEI.Size = new System.Drawing.Size(42, 15);
            this.labelIMEI.TabIndex = 7;
            this.labelIMEI.Text = "IMEI:";
            // 
            // labelSerialNumberValue
            // 
            this.labelSerialNumberValue.AutoSize = true;
            this.labelSerialNumberValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerialNumberValue.Location = new System.Drawing.Point(363, 19);
            this.labelSerialNumberValue.Name = "labelSerialNumberValue";
            this.labelSerialNumberValue.Size = new System.Drawing.Size(63, 15);
            this.labelSerialNumberValue.TabIndex = 6;
            this.labelSerialNumberValue.Text = "________";
            // 
            // labelFwVersionValue
            // 
            this.labelFwVersionValue.AutoSize = true;
            this.labelFwVersionValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFwVersionValue.Location = new System.Drawing.Point(163, 44);
            this.labelFwVersionValue.Name = "labelFwVersionValue";
            this.labelFwVersionValue.Size = new System.Drawing.Size(35, 15);
            this.labelFwVersionValue.TabIndex = 5;
            this.labelFwVersionValue.Text = "v_._";
            // 
            // labelHwVersionValue
            // 
            this.labelHwVersionValue.AutoSize = true;
            this.labelHwVersionValue.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHwVersionValue.Location = new System.Drawing.Point(163, 19);
            this.labelHwVersionValue.Name = "labelHwVersionValue";
            this.labelHwVersionValue.Size = new System.Drawing.Size(35, 15);
            this.labelHwVersionValue.TabIndex = 4;
            this.labelHwVersionValue.Text = "v_._";
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(245, 19);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(119, 15);
            this.labelSerialNumber.TabIndex = 2;
            this.labelSerialNumber.Text = "Número de série:";
            // 
            // labelFWVersion
            // 
            this.labelFWVersion.AutoSize = true;
            this.labelFWVersion.Location = new System.Drawing.Point(17, 44);
            this.labelFWVersion.Name = "labelFWVersion";
            this.labelFWVersion.Size = new System.Drawing.Size(140, 15);
            this.labelFWVersion.TabIndex = 1;
            this.labelFWVersion.Text = "Versão de firmware:";
            // 
            // labelHWVersion
            // 
            this.labelHWVersion.AutoSize = true;
            this.labelHWVersion.Location = new System.Drawing.Point(17, 19);
            this.labelHWVersion.Name = "labelHWVersion";
            this.labelHWVersion.Size = new System.Drawing.Size(140, 15);
            this.labelHWVersion.TabIndex = 0;
            this.labelHWVersion.Text = "Versão de hardware:";
            // 
            // groupBoxEntradas
            // 
            this.groupBoxEntradas.Controls.Add(this.buttonOpEntradas);
            this.groupBoxEntradas.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEntradas.Location = new System.Drawing.Point(6, 22);
            this.groupBoxEntradas.Name = "groupBoxEntradas";
            this.groupBoxEntradas.Size = new System.Drawing.Size(150, 51);
            this.groupBoxEntradas.TabIndex = 10;
            this.groupBoxEntradas.TabStop = false;
            this.groupBoxEntradas.Text = "Entradas";
            // 
            // buttonOpEntradas
            // 
            this.buttonOpEntradas.Location = new System.Drawing.Point(6, 22);
            this.buttonOpEntradas.Name = "buttonOpEntradas";
            this.buttonOpEntradas.Size = new System.Drawing.Size(138, 23);
            this.buttonOpEntradas.TabIndex = 3;
            this.buttonOpEntradas.Text = "Opções";
            this.toolTipICON.SetToolTip(this.buttonOpEntradas, "Ver e/ou editar configurações de Entradas");
            this.buttonOpEntradas.UseVisualStyleBackColor = true;
            this.buttonOpEntradas.Click += new System.EventHandler(this.buttonOpEntradas_Click);
            // 
            // groupBoxSaidas
            // 
            this.groupBoxSaidas.Controls.Add(this.buttonOpSaidas);
            this.groupBoxSaidas.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSaidas.Location = new System.Drawing.Point(6, 79);
            this.groupBoxSaidas.Name = "groupBoxSaidas";
            this.groupBoxSaidas.Size = new System.Drawing.Size(150, 51);
            this.groupBoxSaidas.TabIndex = 9;
            this.groupBoxSaidas.TabStop = false;
            this.groupBoxSaidas.Text = "Saídas";
            // 
            // buttonOpSaidas
            // 
            this.buttonOpSaidas.Location = new System.Drawing.Point(6, 22);
            this.buttonOpSaidas.Name = "buttonOpSaidas";
            this.buttonOpSaidas.Size = new System.Drawing.Size(138, 23);
            this.buttonOpSaidas.TabIndex = 6;
            this.buttonOpSaidas.Text = "Opções";
            this.toolTipICON.SetToolTip(this.buttonOpSaidas, "Ver e/ou editar configurações de Saídas");
            this.buttonOpSaidas.UseVisualStyleBackColor = true;
            this.buttonOpSaidas.Click += new System.EventHandler(this.buttonOpSaidas_Click);
            // 
            // groupBoxPosicionamento
            // 
            this.groupBoxPosicionamento.Controls.Add(this.checkBoxPosicEnable);
            this.groupBoxPosicionamento.Controls.Add(this.buttonOpPosicionamento);
            this.groupBoxPosicionamento.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPosicionamento.Location = new System.Drawing.Point(162, 136);
            this.groupBoxPosicionamento.Name = "groupBoxPosicionamento";
            this.groupBoxPosicionamento.Size = new System.Drawing.Size(150, 108);
            this.groupBoxPosicionamento.TabIndex = 11;
            this.groupBoxPosicionamento.TabStop = false;
            this.groupBoxPosicionamento.Text = "Posicionamento";
            // 
            // checkBoxPosicEnable
            // 
            this.checkBoxPosicEnable.AutoSize = true;
            this.checkBoxPosicEnable.Location = new System.Drawing.Point(31, 42);
            this.checkBoxPosicEnable.Name = "checkBoxPosicEnable";
            this.checkBoxPosicEnable.Size = new System.Drawing.Size(89, 19);
            this.checkBoxPosicEnable.TabIndex = 11;
            this.checkBoxPosicEnable.Text = "Habilitar";
            this.toolTipICON.SetToolTip(this.checkBoxPosicEnable, "Habilitar posicionamento");
            this.checkBoxPosicEnable.UseVisualStyleBackColor = true;
            // 
            // buttonOpPosicionamento
            // 
            this.buttonOpPosicionamento.Location = new System.Drawing.Point(6, 79);
            this.buttonOpPosicionamento.Name = "buttonOpPosicionamento";
            this.buttonOpPosicionamento.Size = new System.Drawing.Size(138, 23);
            this.buttonOpPosicionamento.TabIndex = 12;
            this.buttonOpPosicionamento.Text = "Opções";
            this.toolTipICON.SetToolTip(this.buttonOpPosicionamento, "Ver e/ou editar configurações de Posicionamento");
            this.buttonOpPosicionamento.UseVisualStyleBackColor = true;
            this.buttonOpPosicionamento.Click += new System.EventHandler(this.buttonOpPosicionamento_Click);
            // 
            // groupBoxCercaVirtual
            // 
            this.groupBoxCercaVirtual.Controls.Add(this.checkBoxCercaEnable);
            this.groupBoxCercaVirtual.Controls.Add(this.buttonOpCerca);
            this.groupBoxCercaVirtual.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCercaVirtual.Location = new System.Drawing.Point(318, 136);
            this.groupBoxCercaVirtual.Name = "groupBoxCercaVirtual";
            this.groupBoxCercaVirtual.Size = new System.Drawing.Size(150, 108);
            this.groupBoxCercaVirtual.TabIndex = 13;
            this.groupBoxCercaVirtual.TabStop = false;
            this.groupBoxCercaVirtual.Text = "Cerca virtual";
            // 
            // checkBoxCercaEnable
            // 
            this.checkBoxCercaEnable.AutoSize = true;
            this.checkBoxCercaEnable.Location = new System.Drawing.Point(31, 42);
            this.checkBoxCercaEnable.Name = "checkBoxCercaEnable";
            this.checkBoxCercaEnable.Size = new System.Drawing.Size(89, 19);
            this.checkBoxCercaEnable.TabIndex = 13;
            this.checkBoxCercaEnable.Text = "Habilitar";
            this.toolTipICON.SetToolTip(this.checkBoxCercaEnable, "Habilitar Cerca Virtual");
            this.checkBoxCercaEnable.UseVisualStyleBackColor = true;
            // 
            // buttonOpCerca
            // 
            this.buttonOpCerca.Location = new System.Drawing.Point(6, 79);
            this.buttonOpCerca.Name = "buttonOpCerca";
            this.buttonOpCerca.Size = new System.Drawing.Size(138, 23);
            this.buttonOpCerca.TabIndex = 14;
            this.buttonOpCerca.Text = "Opções";
            this.toolTipICON.SetToolTip(this.buttonOpCerca, "Ver e/ou editar configurações de Cerca Virtual");
            this.buttonOpCerca.UseVisualStyleBackColor = true;
            this.buttonOpCerca.Click += new System.EventHandler(this.buttonOpCerca_Click);
            // 
            // groupBoxParametros
            // 
            this.groupBoxParametros.Controls.Add(this.groupBoxRastreador);
            this.groupBoxParametros.Controls.Add(this.groupBoxComunicacao);
            this.groupBoxParametros.Controls.Add(this.groupBoxFila);
            this.groupBoxParametros.Controls.Add(this.groupBoxLogEventos);
            this.groupBoxParametros.Controls.Add(this.groupBoxGPS);
            this.groupBoxParametros.Controls.Add(this.groupBoxCercaVirtual);
            this.groupBoxParametros.Controls.Add(this.groupBoxEntradas);
            this.groupBoxParametros.Controls.Add(this.groupBoxPosicionamento);
            this.groupBoxParametros.Controls.Add(this.groupBoxSaidas);
            this.groupBoxParametros.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxParametros.Location = new System.Drawing.Point(175, 109);
            this.groupBoxParametros.Name = "groupBoxParametros";
            this.groupBoxParametros.Size = new System.Drawing.Size(474, 250);
            this.groupBoxParametros.TabIndex = 14;
            this.groupBoxParametros.TabStop = false;
            this.groupBoxParametros.Text = "Parâmetros";
            // 
            // groupBoxRastreador
            // 
            this.groupBoxRastreador.Controls.Add(this.buttonOpRastreador);
            this.groupBoxRastreador.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxRastreador.Location = new System.Drawing.Point(6, 193);
            this.groupBoxRastreador.Name = "groupBoxRastreador";
            this.groupBoxRastreador.Size = new System.Drawing.Size(150, 51);
            this.groupBoxRastreador.TabIndex = 14;
            this.groupBoxRastreador.TabStop = false;
            this.groupBoxRastreador.Text = "Integração";
            // 
            // buttonOpRastreador
            // 
            this.buttonOpRastreador.Location = new System.Drawing.Point(6, 22);
            this.buttonOpRastreador.Name = "buttonOpRastreador";
            this.buttonOpRastreador.Size = new System.Drawing.Size(138, 23);
            this.buttonOpRastreador.TabIndex = 7;
            this.buttonOpRastreador.Text = "Opções";
            this.toolTipICON.SetToolTip(this.buttonOpRastreador, "Ver e/ou editar configurações de Rastreadores");
            this.buttonOpRastreador.UseVisualStyleBackColor = true;
            this.buttonOpRastreador.Click += new System.EventHandler(this.buttonOpRastreador_Click);
            // 
            // groupBoxComunicacao
            // 
            this.groupBoxComunicacao.Controls.Add(this.buttonOpComunicacao);
            this.groupBoxComunicacao.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxComunicacao.Location = new System.Drawing.Point(162, 22);
            this.groupBoxComunicacao.Name = "groupBoxComunicacao";
            this.groupBoxComunicacao.Size = new System.Drawing.Size(150, 51);
            this.groupBoxComunicacao.TabIndex = 10;
            this.groupBoxComunicacao.TabStop = false;
            this.groupBoxComunicacao.Text = "Comunicação";
            // 
            // buttonOpComunicacao
            // 
            this.buttonOpComunicacao.Location = new System.Drawing.Point(6, 22);
            this.buttonOpComunicacao.Name = "buttonOpComunicacao";
            this.buttonOpComunicacao.Size = new System.Drawing.Size(138, 23);
            this.buttonOpComunicacao.TabIndex = 4;
            this.buttonOpComunicacao.Text = "Opções";
            this.toolTipICON.SetToolTip(this.buttonOpComunicacao, "Ver e/ou editar configurações de Comunicação");
            this.buttonOpComunicacao.UseVisualStyleBackColor = true;
            this.buttonOpComunicacao.Click += new System.EventHandler(this.buttonOpComunicacao_Click);
            // 
            // groupBoxFila
            // 
            this.groupBoxFila.Controls.Add(this.buttonOpFila);
            this.groupBoxFila.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFila.Location = new System.Drawing.Point(162, 79);
            this.groupBoxFila.Name = "groupBoxFila";
            this.groupBoxFila.Size = new System.Drawing.Size(150, 51);
            this.groupBoxFila.TabIndex = 10;
            this.groupBoxFila.TabStop = false;
            this.groupBoxFila.Text = "Filas de mensagens";
            // 
            // buttonOpFila
            // 
            this.buttonOpFila.Location = new System.Drawing.Point(6, 22);
            this.buttonOpFila.Name = "buttonOpFila";
            this.buttonOpFila.Size = new System.Drawing.Size(138, 23);
            this.buttonOpFila.TabIndex = 7;
            this.buttonOpFila.Text = "Opções";
            this.toolTipICON.SetToolTip(this.buttonOpFila, "Ver e/ou editar configurações de Fila de Mensagens");
            this.buttonOpFila.UseVisualStyleBackColor = true;
            this.buttonOpFila.Click += new System.EventHandler(this.buttonOpFila_Click);
            // 
            // groupBoxLogEventos
            // 
            this.groupBoxLogEventos.Controls.Add(this.labelLogEventQuant);
            this.groupBoxLogEventos.Controls.Add(this.numericUpDownLogEventQuant);
            this.groupBoxLogEventos.Controls.Add(this.checkBoxLogEventEnable);
            this.groupBoxLogEventos.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxLogEventos.Location = new System.Drawing.Point(318, 22);
            this.groupBoxLogEventos.Name = "groupBoxLogEventos";
            this.groupBoxLogEventos.Size = new System.Drawing.Size(150, 108);
            this.groupBoxLogEventos.TabIndex = 11;
            this.groupBoxLogEventos.TabStop = false;
            this.groupBoxLogEventos.Text = "Log de eventos";
            // 
            // labelLogEventQuant
            // 
            this.labelLogEventQuant.AutoSize = true;
            this.labelLogEventQuant.Location = new System.Drawing.Point(28, 61);
            this.labelLogEventQuant.Name = "labelLogEventQuant";
            this.labelLogEventQuant.Size = new System.Drawing.Size(77, 15);
            this.labelLogEventQuant.TabIndex = 9;
            this.labelLogEventQuant.Text = "Quantidade";
            // 
            // numericUpDownLogEventQuant
            // 
            this.numericUpDownLogEventQuant.Location = new System.Drawing.Point(31, 79);
            this.numericUpDownLogEventQuant.Name = "numericUpDownLogEventQuant";
            this.numericUpDownLogEventQuant.Size = new System.Drawing.Size(89, 23);
            this.numericUpDownLogEventQuant.TabIndex = 9;
            this.toolTipICON.SetToolTip(this.numericUpDownLogEventQuant, "Número de eventos descarregados quando requisitado por uma ação");
            this.numericUpDownLogEventQuant.Enter += new System.EventHandler(this.numericUpDownLogEventQuant_Enter);
            // 
            // checkBoxLogEventEnable
            // 
            this.checkBoxLogEventEnable.AutoSize = true;
            this.checkBoxLogEventEnable.Location = new System.Drawing.Point(31, 32);
            this.checkBoxLogEventEnable.Name = "checkBoxLogEventEnable";
            this.checkBoxLogEventEnable.Size = new System.Drawing.Size(89, 19);
            this.checkBoxLogEventEnable.TabIndex = 8;
            this.checkBoxLogEventEnable.Text = "Habilitar";
            this.toolTipICON.SetToolTip(this.checkBoxLogEventEnable, "Habilitar LOG de Eventos");
            this.checkBoxLogEventEnable.UseVisualStyleBackColor = true;
            // 
            // groupBoxGPS
            // 
            this.groupBoxGPS.Controls.Add(this.comboBoxGPSMode);
            this.groupBoxGPS.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxGPS.Location = new System.Drawing.Point(6, 136);
            this.groupBoxGPS.Name = "groupBoxGPS";
            this.groupBoxGPS.Size = new System.Drawing.Size(150, 51);
            this.groupBoxGPS.TabIndex = 12;
            this.groupBoxGPS.TabStop = false;
            this.groupBoxGPS.Text = "GPS";
            // 
            // comboBoxGPSMode
            // 
            this.comboBoxGPSMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGPSMode.FormattingEnabled = true;
            this.comboBoxGPSMode.Items.AddRange(new object[] {
            "GPS Desligado",
            "GPS Ligado",
            "GPS Low Power"});
            this.comboBoxGPSMode.Location = new System.Drawing.Point(6, 22);
            this.comboBoxGPSMode.Name = "comboBoxGPSMode";
            this.comboBoxGPSMode.Size = new System.Drawing.Size(138, 23);
            this.comboBoxGPSMode.TabIndex = 10;
            this.toolTipICON.SetToolTip(this.comboBoxGPSMode, "Ligar, Desligar ou manter o GPS em modo de Baixo Consumo");
            // 
            // groupBoxEventosAcoes
            // 
            this.groupBoxEventosAcoes.Controls.Add(this.buttonConfigEvtAct);
            this.groupBoxEventosAcoes.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEventosAcoes.Location = new System.Drawing.Point(175, 365);
            this.groupBoxEventosAcoes.Name = "groupBoxEventosAcoes";
            this.groupBoxEventosAcoes.Size = new System.Drawing.Size(157, 73);
            this.groupBoxEventosAcoes.TabIndex = 15;
            this.groupBoxEventosAcoes.TabStop = false;
            this.groupBoxEventosAcoes.Text = "Eventos e ações";
            // 
            // buttonConfigEvtAct
            // 
            this.buttonConfigEvtAct.Location = new System.Drawing.Point(12, 22);
            this.buttonConfigEvtAct.Name = "buttonConfigEvtAct";
            this.buttonConfigEvtAct.Size = new System.Drawing.Size(138, 42);
            this.buttonConfigEvtAct.TabIndex = 15;
            this.buttonConfigEvtAct.Text = "Configurar";
            this.toolTipICON.SetToolTip(this.buttonConfigEvtAct, "Configurar Eventos e Ações do ICON ST-I ");
            this.buttonConfigEvtAct.UseVisualStyleBackColor = true;
            this.buttonConfigEvtAct.Click += new System.EventHandler(this.buttonConfigEvtAct_Click);
            // 
            // toolTipICON
            // 
            this.toolTipICON.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::ICON_ST_I_Setup_Tool.Properties.Resources.logo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 35);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(157, 68);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLogo.TabIndex = 2;
            this.pictureBoxLogo.TabStop = false;
            // 
            // groupBoxEnviarConfig
            // 
            this.groupBoxEnviarConfig.Controls.Add(this.buttonLerCFG);
            this.groupBoxEnviarConfig.Controls.Add(this.buttonEnviarCFG);
            this.groupBoxEnviarConfig.Enabled = false;
            this.groupBoxEnviarConfig.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEnviarConfig.Location = new System.Drawing.Point(338, 365);
            this.groupBoxEnviarConfig.Name = "groupBoxEnviarConfig";
            this.groupBoxEnviarConfig.Size = new System.Drawing.Size(311, 73);
            this.groupBoxEnviarConfig.TabIndex = 18;
            this.groupBoxEnviarConfig.TabStop = false;
            this.groupBoxEnviarConfig.Text = "Configurar";
            // 
            // pictureBoxProduto
            // 
            this.pictureBoxProduto.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProduto.Image")));
            this.pictureBoxProduto.InitialImage = null;
            this.pictureBoxProduto.Location = new System.Drawing.Point(12, 109);
            this.pictureBoxProduto.Name = "pictureBoxProduto";
            this.pictureBoxProduto.Size = new System.Drawing.Size(157, 157);
            this.pictureBoxProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxProduto.TabIndex = 19;
            this.pictureBoxProduto.TabStop = false;
            // 
            // FormICON
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(661, 450);
            this.Controls.Add(this.pictureBoxProduto);
            this.Controls.Add(this.groupBoxEnviarConfig);
            this.Controls.Add(this.groupBoxEventosAcoes);
            this.Controls.Add(this.groupBoxDeviceInfo);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.groupBoxSerial);
            this.Controls.Add(this.menuStripMenu);
            this.Controls.Add(this.groupBoxParametros);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormICON";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ICON PRO ST-I Setup Tool ";
            this.Load += new System.EventHandler(this.FormICON_Load);
            this.menuStripMenu.ResumeLayout(false);
            this.menuStripMenu.PerformLayout();
            this.groupBoxSerial.ResumeLayout(false);
            this.groupBoxSerial.PerformLayout();
            this.groupBoxDeviceInfo.ResumeLayout(false);
            this.groupBoxDeviceInfo.PerformLayout();
            this.groupBoxEntradas.ResumeLayout(false);
            this.groupBoxSaidas.ResumeLayout(false);
            this.groupBoxPosicionamento.ResumeLayout(false);
            this.groupBoxPosicionamento.PerformLayout();
            this.groupBoxCercaVirtual.ResumeLayout(false);
            this.groupBoxCercaVirtual.PerformLayout();
            this.groupBoxParametros.ResumeLayout(false);
            this.groupBoxRastreador.ResumeLayout(false);
            this.groupBoxComunicacao.ResumeLayout(false);
            this.groupBoxFila.ResumeLayout(false);
            this.groupBoxLogEventos.ResumeLayout(false);
            this.groupBoxLogEventos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogEventQuant)).EndInit();
            this.groupBoxGPS.ResumeLayout(false);
            this.groupBoxEventosAcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxEnviarConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProduto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public struct Hardware
        {
            public string Protocolo { get; set; }

            public Hardware(string protocolo)
            {
                Protocolo = "Leaf232";
            }
        }

        /// <summary>
        /// Flat parameter set shared by the INI file, the UI and the device payload. In the UI,
        /// flag bytes use 1 for on and any other value for off. Combo-backed bytes are indices,
        /// except EntAlimMode, which holds codes 1 or 4, and the two output modes, which are
        /// one-based. As a struct it is copied on assignment, which is why Write_Parameters_To_UI
        /// takes it by ref.
        /// </summary>
        public struct Parameters
        {
            public byte cercaEnable { get; set; }

            /// <summary>
            /// Sent scaled by 1,000,000 as a signed 32-bit value. It is kept as a decimal, so the
            /// file holds the digits in decimal text.
            /// </summary>
            public decimal cercaLatitude { get; set; }

            public decimal cercaLongitude { get; set; }

            public ushort cercaRaio { get; set; }

            public ushort cercaDebounce { get; set; }

            public byte comunicHeaderMsgTransp { get; set; }

            public byte comunicDadosPrecisGPS { get; set; }

            public byte comunicAckMsgTransp { get; set; }

            public byte comunicFlagMsgType { get; set; }

            public byte comunicDadosPosic { get; set; }

            public byte comunicCanal { get; set; }

            public byte comunicSerial { get; set; }

            /// <summary>
            /// An index into the baud list, where 2 is 38400, not a rate.
            /// </summary>
            public byte comunicBaud { get; set; }

            /// <summary>
            /// The only 32-bit field; it is sent as four bytes.
            /// </summary>
            public uint comunicLimitDados { get; set; }

            public ushort Ent1DebON { get; set; }

            public ushort Ent1DebOFF { get; set; }

            public ushort Ent2DebON { get; set; }

            public ushort Ent2DebOFF { get; set; }

            public ushort Ent3DebON { get; set; }

            public ushort Ent3DebOFF { get; set; }

            public ushort Ent4IgnDebON { get; set; }

            public ushort Ent4IgnDebOFF { get; set; }

            /// <summary>
            /// A device code, 1 or 4, which maps to combo index 0 or 1.
            /// </summary>
            public byte EntAlimMode { get; set; }

            public ushort EntAlimDeb { get; set; }

            public ushort EntAlimVhigh { get; set; }

            public ushort EntAlimVlow { get; set; }

            public byte filaSerialMode { get; set; }

            public ushort filaSatelitalPeriod { get; set; }

            public ushort filaSerialPeriod { get; set; }

            public byte logEvtEnable { get; set; }

            public ushort LogEvtQuant { get; set; }

            public byte GPSmode { get; set; }

            public byte posicEnable { get; set; }

            public ushort posicPeriodPosic { get; set; }

            public byte posicLogPosicEnable { get; set; }

            public ushort posicPeriodLogPosic { get; set; }

            public ushort posicQuantLogPosic { get; set; }

            public byte saidasSaida1IniciarHab { get; set; }

            /// <summary>
            /// One-based: the combo index plus 1.
            /// </summary>
            public byte saidasSaida1Modo { get; set; }

            public ushort saidasSaida1PeriodBloq { get; set; }

            public ushort saidasSaida1PeriodPWM { get; set; }

            public byte saidasSaida1DutyON { get; set; }

            public byte saidasSaida2IniciarHab { get; set; }

            public byte saidasSaida2Modo { get; set; }

            public ushort saidasSaida2PeriodBloq { get; set; }

            public ushort saidasSaida2PeriodPWM { get; set; }

            public byte saidasSaida2DutyON { get; set; }

            /// <summary>
            /// Always 1 when built from the UI. The device payload always carries 1 regardless of
            /// this field.
            /// </summary>
            public byte protocolo { get; set; }

            /// <summary>
            /// Type 2 is the only type for which Read_Config_From_UI keeps the mode and the
            /// auxiliary value; for any other type, a non-zero mode or auxiliary value is forced to
            /// 0.
            /// </summary>
            public byte rastreadorTipo { get; set; }

            public byte rastreadorModo { get; set; }

            public byte rastreadorParamAux { get; set; }
        }

        /// <summary>
        /// Event-to-action table stored as one string per event, each a run of "ac&lt;action
        /// index&gt;," tokens such as "ac3,ac5,". An empty string means no actions, and a null
        /// string, as from default(Eventos) or a missing INI key, is skipped by Write_Table_To_UI.
        /// The field order matches event indices 0 to 14 used in the table payload.
        /// </summary>
        public struct Eventos
        {
            public const int numberOfEvents = 15;

            public string evtIgnAtiva { get; set; }

            public string evtIgnInativa { get; set; }

            public string evtEnt1Ativa { get; set; }

            public string evtEnt1Inativa { get; set; }

            public string evtEnt2Ativa { get; set; }

            public string evtEnt2Inativa { get; set; }

            public string evtEnt3Ativa { get; set; }

            public string evtEnt3Inativa { get; set; }

            public string evtADChigh { get; set; }

            public string evtADClow { get; set; }

            public string evtCurtoSaida1 { get; set; }

            public string evtCurtoSaida2 { get; set; }

            public string evtSaidaCerca { get; set; }

            public string evtEntradaCerca { get; set; }

            public string evtLimiteDados { get; set; }

            public Eventos(string EvtIgnAtiva, string EvtIgnInativa, string EvtEnt1Ativa, string EvtEnt1Inativa, string EvtEnt2Ativa, string EvtEnt2Inativa, string EvtEnt3Ativa, string EvtEnt3Inativa, string EvtADChigh, string EvtADClow, string EvtCurtoSaida1, string EvtCurtoSaida2, string EvtSaidaCerca, string EvtEntradaCerca, string EvtLimiteDados)
            {
                evtIgnAtiva = null;
                evtIgnInativa = null;
                evtEnt1Ativa = null;
                evtEnt1Inativa = null;
                evtEnt2Ativa = null;
                evtEnt2Inativa = null;
                evtEnt3Ativa = null;
                evtEnt3Inativa = null;
                evtADChigh = null;
                evtADClow = null;
                evtCurtoSaida1 = null;
                evtCurtoSaida2 = null;
                evtSaidaCerca = null;
                evtEntradaCerca = null;
                evtLimiteDados = null;
            }
        }

        /// <summary>
        /// Pairs the parameters with the event table. They are fields rather than properties, so
        /// config.parameters can be passed by ref.
        /// </summary>
        public struct Config
        {
            public Parameters parameters;

            public Eventos eventos;
        }
    }
}
