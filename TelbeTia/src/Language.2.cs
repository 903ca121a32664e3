using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace TelbeTia
{
    /// <summary>
    /// Static holder for display text. It keeps two parsed INI files: the chosen language and
    /// English. Lookups try the chosen language first and use English only when that comes back
    /// empty. Every member is static, so the instance constructor creates nothing useful.
    /// </summary>
    class Language
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method into its callers. The same attribute
        /// appears on every method here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Language()
        {
        }

        /// <summary>
        /// The English file is stamped with this value when it is written. Initial compares against
        /// it to decide whether EN.ini must be rebuilt. It is read once, when the type is first
        /// used.
        /// </summary>
        public static string sVersion = AppInfo.AssemblyVersion;

        /// <summary>
        /// Holds the parsed file for the selected language. Initial replaces it; it is not reloaded
        /// after the English file is rebuilt.
        /// </summary>
        private static INIHandler.INIStructure iniLng = new INIHandler.INIStructure();
        /// <summary>
        /// Holds the parsed English file, used as the fallback for every lookup. It must be loaded
        /// before GetValue or GetDefaultValue can fall back to anything.
        /// </summary>
        private static INIHandler.INIStructure iniLngEng = new INIHandler.INIStructure();

        /// <summary>
        /// Loads both language files. Call it before any lookup. The caller's path may point at
        /// EN.ini itself, in which case both structures come from the same file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Initial(string iniFilePath)
        {
            // EN.ini is generated first when it is absent, so the ReadIni call on the next line
            // always has a file to open, unless RecoverEnglish failed and only logged the error.
            if (!File.Exists(App.app.Path + @"\Languages\EN.ini")) RecoverEnglish();
            // English is read before the chosen language. Its version entry is checked below, and
            // that check may trigger a rewrite.
            iniLngEng = INIHandler.INIStructure.ReadIni(App.app.Path + @"\Languages\EN.ini");
            // The selected file is read as given. A missing or partial translation is tolerated
            // because lookups fall back to English key by key.
            iniLng = INIHandler.INIStructure.ReadIni(iniFilePath);

            // Reads section "info", key "version" from the English file, where RecoverEnglish stamps it. The result is compared
            // as a plain string, so any difference, including null or an empty value, counts as
            // out of date.
            string s = iniLngEng.GetValue("info", "version");

            // On mismatch the English file is regenerated from the built-in table, overwriting any
            // edits made to EN.ini by hand.
            if (s != sVersion)
            {
                // This rewrites the file on disk only. The in-memory structure still holds the old
                // contents until the next line re-reads it.
                RecoverEnglish();
                // Re-reading here keeps the fallback in step with what was just written. Without
                // it, lookups would use the stale text for the rest of the session.
                iniLngEng = INIHandler.INIStructure.ReadIni(App.app.Path + @"\Languages\EN.ini");
            }
        }

        /// <summary>
        /// Writes the full built-in English table to Languages\EN.ini under the application path.
        /// Any existing file is replaced. Section and key names here must match what callers pass
        /// to GetValue, because lookups go by those exact strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RecoverEnglish()
        {
            // Any I/O failure here is caught below and only written to the console. Startup then
            // continues with whatever file, if any, is on disk.
            try
            {
                // StreamWriter does not create missing folders. Opening the file without this step
                // would throw DirectoryNotFoundException on a first run.
                if (!Directory.Exists(App.app.Path + "\\Languages"))
                {
                    DirectoryInfo info = new DirectoryInfo(App.app.Path);
                    info.CreateSubdirectory("Languages");
                }

                // This StreamWriter constructor truncates an existing file rather than appending,
                // and writes UTF-8. Non-ASCII values such as ℃, ℉ and ℓ below depend on that
                // encoding.
                StreamWriter st = new StreamWriter(App.app.Path + "\\Languages\\EN.ini");

                st.WriteLine("[info]");
                // The stamp comes from sVersion, so the comparison in Initial matches on the next
                // start and the file is not rebuilt again.
                st.WriteLine("version=" + sVersion);

                // Blank lines only separate sections for readability. Each "[name]" line starts a
                // section, and the keys after it belong to it until the next header.
                st.WriteLine();
                st.WriteLine("[tree]");
                st.WriteLine("Conf=Setup");
                st.WriteLine("System=System");
                st.WriteLine("Common=COMMON");
                st.WriteLine("Skin=Skin");
                st.WriteLine("Data=Datalog");

                st.WriteLine();
                st.WriteLine("[main]");
                st.WriteLine("Open=Open");
                st.WriteLine("New=New");
                st.WriteLine("Save=Save");
                st.WriteLine("SaveAll=Save All");
                st.WriteLine("Close=Close");
                st.WriteLine("CloseAll=Close All");
                st.WriteLine("Help=Help");
                st.WriteLine("Exit=Exit");
                st.WriteLine("Compile=Compile PC-Modbus *.mdbh");

                st.WriteLine();
                st.WriteLine("[common]");
                st.WriteLine("SN=SERIAL NO");
                st.WriteLine("Time=TIME");
                st.WriteLine("Time(s)=TIME(s)");
                st.WriteLine("Temp=TEMPERATURE");
                st.WriteLine("Temp(C)=TEMPERATURE(C)");

                st.WriteLine();
                st.WriteLine("[tCOMMON]");
                st.WriteLine("SN=SERIAL NO");
                st.WriteLine("COM=COMMUNICATION");
                st.WriteLine("Time=TIME");
                st.WriteLine("Time(s)=TIME(s)");
                st.WriteLine("Temperature=TEMPERATURE");
                st.WriteLine("Temperature(C)=TEMPERATURE(C)");
                st.WriteLine("DryHoldTime=DRY HOLD TIME");
                st.WriteLine("DryHoldTimeS=DRY HOLD TIME(s)");
                st.WriteLine("FilterHoldTime=FILTER HOLD TIME");
                st.WriteLine("FilterHoldTimeS=FILTER HOLD TIME(s)");
                st.WriteLine("TestTime=TEST TIME");
                st.WriteLine("TestTimeS=TEST TIME(s)");
                st.WriteLine("ResetTime=RESET TIME");
                st.WriteLine("ResetTimeS=RESET TIME(s)");
                st.WriteLine("StartResetTime=START RESET TIME");
                st.WriteLine("StartResetTimeS=START RESET TIME(s)");
                st.WriteLine("EndResetTime=END RESET TIME");
                st.WriteLine("EndResetTimeS=END RESET TIME(s)");
                st.WriteLine("Pressure=Pressure");
                st.WriteLine("Volume=Volume");
                st.WriteLine("Pass=PASS");
                st.WriteLine("Fail=FAIL");
                st.WriteLine("Offset=OFFSET");
                st.WriteLine("Check=CHECK");
                st.WriteLine("Backup=BACKUP");
                st.WriteLine("Status=STATUS");
                st.WriteLine("Alarm=ALARM");
                st.WriteLine("AlarmPc=ALARM(pc)");
                st.WriteLine("AlarmParticle=ALARM(ug/m3)");
                st.WriteLine("Toggle=TOGGLE");
                st.WriteLine("Toggle1=TOGGLE 1");
                st.WriteLine("Toggle2=TOGGLE 2");
                st.WriteLine("ECInlet=DELAY_INLET(pc/min)");
                st.WriteLine("ECOutlet=DELAY_OUTLET(pc/min)");
                st.WriteLine("EC10min=10_MIN");
                st.WriteLine("EC02min=02_MIN");
                st.WriteLine("EC05sec=05_SEC");
                st.WriteLine("COIN=CO INLET(ppm)");
                st.WriteLine("COOUT=CO OUTLET(ppm)");
                st.WriteLine("CODIFF=CO DIFF(ppm)");
                st.WriteLine("HCHOIN=HCHO INLET(mg/m3)");
                st.WriteLine("HCHOOUT=HCHO OUTLET(mg/m3)");
                st.WriteLine("HCHODIFF=HCHO DIFF(mg/m3)");
                st.WriteLine("RESET=RESET");
                st.WriteLine("START=START");
                st.WriteLine("END=END");
                st.WriteLine("POWEROF= POWER OFF");
                st.WriteLine("Standby=STANDBY");
                st.WriteLine("ParticleInlet=PARTICLE INLET");
                st.WriteLine("ParticleOutlet=PARTICLE OUTLET");
                st.WriteLine("TimeOut=TIME OUT");
                st.WriteLine("FourWayValve=4 WAY VALVE");
                st.WriteLine("ConditionSensor=COND_SENSOR");
                st.WriteLine("ReservedCO=RESERVED_CO(ppm)");
                st.WriteLine("ReservedHCHO=RESERVED_HCHO(mg/m3)");
                st.WriteLine("Particle=PARTICLE(ug/m3)");

                st.WriteLine();
                st.WriteLine("[Configuration]");
                st.WriteLine("Setup=Setup");
                st.WriteLine("System=System");
                st.WriteLine("COMMptio=COMM(ptd)");
                st.WriteLine("SamplingTimeCi=Sampling Time(Ci)");
                st.WriteLine("SamplingTimeEc=Sampling Time(Ec)");
                st.WriteLine("StartDelayTime=Start Delay Time");
                st.WriteLine("StartDelayTime(s)=Start Delay Time(s)");
                st.WriteLine("FinishDelayTime=Finish Delay Time");
                st.WriteLine("FinishDelayTime(s)=Finish Delay Time(s)");
                // These two keys have empty values. A lookup for them finds nothing in either file
                // and returns the empty result from the English structure.
                st.WriteLine("PostModbusIntegrityDelayTime=");
                st.WriteLine("PostModbusIntegrityDelayTime(ms)=");
                st.WriteLine("UseRHSensor=Use RH Sensor");
                st.WriteLine("RHSensorOffSetRH=RH Sensor OffSet(%RH)");
                st.WriteLine("UseModbus4Sensor=Use Modbus 4 Sensor");
                st.WriteLine("ReportDateTime=Report(Date&Time)");
                st.WriteLine("ReportCriteria=Report(Criteria)");
                st.WriteLine("IdleCleanFilter=Idle Clean Filter");
                st.WriteLine("CleanAfterEveryCi=Clean after every Ci");
                st.WriteLine("High=High");
                st.WriteLine("Low=Low");
                st.WriteLine("CleanFilterStartDelay=Clean Filter Start Delay(hr)");
                st.WriteLine("CleanFilterDurationTime=Clean Filter Duration Time(hr)");
                st.WriteLine("ParticleFilter35um=Particle Filter 3.5um");
                st.WriteLine("ParticleFilter1um=Particle Filter 1um");
                st.WriteLine("Company=Company");
                st.WriteLine("Laboratory=Laboratory");
                st.WriteLine("Machine=Instrument");
                st.WriteLine("Equipment=Equipment");
                st.WriteLine("Model=Model");
                st.WriteLine("Ci=Ci");
                st.WriteLine("Ec=Ec");
                st.WriteLine("Co=Co");
                st.WriteLine("Hcho=Hcho");
                st.WriteLine("Modbus4Sensor=Modbus 4 Sensor");
                st.WriteLine("DecimalPlaces=Decimal Places");
                st.WriteLine("DecimalPlacesPt=Decimal Places(pt)");
                st.WriteLine("Unit=Unit");
                st.WriteLine("ConcentrationUnit=Concentration Unit");
                st.WriteLine("AlarmUnit=Alarm Unit");
                // Values are written verbatim after the first '='. Keys and values may contain
                // parentheses, '@', '#', '&', '%' and spaces. Each entry must stay on one line,
                // since every WriteLine is one INI line.
                st.WriteLine("Temperaturec=Celcius(℃)");
                st.WriteLine("TemperatureF=Fahrenheit(℉)");
                st.WriteLine("@in0.5PerCubicFeet=#/0.5ft3");
                st.WriteLine("@in0.1PerCubicFeet=#/0.1ft3");
                st.WriteLine("ConcentrationPerCubicmeter=#/m3");
                st.WriteLine("@in0.5PerLiter=#/0.5L");
                st.WriteLine("@in0.1PerLiter=#/0.1L");
                st.WriteLine("@ConcentrationPerLiter=#/L");
                st.WriteLine("@in0.5ug_PerLiter=0.5 ug/L");
                st.WriteLine("@in0.1ug_PerLiter=0.1 ug/L");
                st.WriteLine("@in0.5PerFlux=#/0.5 flux");
                st.WriteLine("@in0.1PerFlux=#/0.1 flux");
                st.WriteLine("@in0.5PerSquaremeter=#/0.5 m2");
                st.WriteLine("@in0.1PerSquaremeter=#/0.1 m2");
                st.WriteLine("@in0.5PerMinute=#/0.5 min");
                st.WriteLine("@in0.1PerMinute=#/0.1 min");
                st.WriteLine("@in0.5PerPFlux=#/0.5 Flux");
                st.WriteLine("@in0.1PerPFlux=#/0.1 Flux");
                st.WriteLine("@in0.5PerPSquaremeter=#/0.5 m2");
                st.WriteLine("@in0.1PerPSquaremeter=#/0.1 m2");
                st.WriteLine("@in0.5PerPMinute=#/0.5 min");
                st.WriteLine("@in0.1PerPMinute=#/0.1 min");
                st.WriteLine("@in3.5PerCubicFeet=#/3.5ft3");
                st.WriteLine("@in1PerCubicFeet=#/1ft3");
                st.WriteLine("@in3.5PerLiter=#/3.5L");
                st.WriteLine("@in1PerLiter=#/1L");
                st.WriteLine("@in3.5ug_PerLiter=3.5 ug/L");
                st.WriteLine("@in1ug_PerLiter=1 ug/L");
                st.WriteLine("@in3.5PerFlux=#/3.5 flux");
                st.WriteLine("@in1PerFlux=#/1 flux");
                st.WriteLine("@in3.5PerSquaremeter=#/3.5 m2");
                st.WriteLine("@in1PerSquaremeter=#/1 m2");
                st.WriteLine("@in3.5PerMinute=#/3.5 min");
                st.WriteLine("@in1PerMinute=#/1 min");
                st.WriteLine("@in3.5PerPFlux=#/3.5 Flux");
                st.WriteLine("@in1PerPFlux=#/1 Flux");
                st.WriteLine("@in3.5PerPSquaremeter=#/3.5 m2");
                st.WriteLine("@in1PerPSquaremeter=#/1 m2");
                st.WriteLine("@in3.5PerPMinute=#/3.5 min");
                st.WriteLine("@in1PerPMinute=#/1 min");
                st.WriteLine("@in1PerLiterPFlux=#/L Flux");
                st.WriteLine("ug_PerCubicmeter=ug/m3");
                st.WriteLine("PpmPerCubicmeter=ppm/m3");
                st.WriteLine("RelativeHumidity=Relative Humidity(%RH)");
                st.WriteLine("TemperatureOffset(c)=Temperature Offset(%c)");
                st.WriteLine("Interface=Interface");
                st.WriteLine("UseRegisterPolling=Use Register Polling");
                st.WriteLine("PollingTimeout=Polling Timeout");
                st.WriteLine("PollingTimeoutMs=Polling Timeout(ms)");
                st.WriteLine("ModbusIntegrityDelay=Post Modbus Integrity delay");
                st.WriteLine("ModbusIntegrityDelayMs=Post Modbus Inte delay(ms)");
                st.WriteLine("ACDCPower=AC/DC Power");
                st.WriteLine("ThresholdValue=Threshold Value");
                st.WriteLine("Operation=Operation");
                // The same key name may appear in different sections, for example Backup in
                // tCOMMON and here. Lookups are always qualified by section, so these entries do
                // not collide.
                st.WriteLine("Backup=Backup");

                st.WriteLine();
                st.WriteLine("[MONITORING]");
                st.WriteLine("SN=SERIAL NO");
                st.WriteLine("Date=Date");
                st.WriteLine("Time(sec)=Time(sec)");
                st.WriteLine("Temperature(c)=Temperature(c)");
                st.WriteLine("Temperature=Temperature");
                st.WriteLine("Pressure=Pressure");
                st.WriteLine("Volume=Volume");
                st.WriteLine("CO=CO");
                st.WriteLine("CH2O=CH2O");
                st.WriteLine("Standby=STANDBY");
                st.WriteLine("ParticleInlet=PARTICLE INLET");
                st.WriteLine("ParticleOutlet=PARTICLE OUTLET");
                st.WriteLine("FourWayValve=4 WAY VALVE");
                st.WriteLine("Hold=HOLD(times)");

                st.WriteLine();
                st.WriteLine("[Filter Change]");
                st.WriteLine("Time=Time");
                st.WriteLine("Volume=Volume");
                st.WriteLine("Date=Date");

                st.WriteLine();
                st.WriteLine("[Status]");
                st.WriteLine("Standby=STANDBY");
                st.WriteLine("Check=CHECK");
                st.WriteLine("Test=TEST");
                st.WriteLine("Preparation=PREPARATION");
                st.WriteLine("Set-up=Set-up");
                st.WriteLine("Reset=RESET");
                st.WriteLine("Start=START");
                st.WriteLine("End=END");
                st.WriteLine("Alarm=ALARM");
                st.WriteLine("PowerOn=POWER ON");
                st.WriteLine("PowerOff=POWER OFF");
                st.WriteLine("Minimize=Minimize");
                st.WriteLine("Maximize=Maximize");
                st.WriteLine("Precheck=PRECHECK");
                st.WriteLine("Modbus=MODBUS");

                st.WriteLine();
                st.WriteLine("[Text]");
                st.WriteLine("Not detected=Not detected");
                st.WriteLine("Detected=Detected");

                st.WriteLine();
                st.WriteLine("[Least Detectable PM]");
                st.WriteLine("StandardVolume=ISO Standard Sampling Volume");
                st.WriteLine("CurrentVolume=Current Sampling Volume");
                st.WriteLine("LDP=LDP");
                st.WriteLine("SamplingTime=Sampling Time");

                st.WriteLine();
                st.WriteLine("[Gas Sampler]");
                st.WriteLine("GasSampler=Gas Sampler");
                st.WriteLine("MyGas=My Gas");
                st.WriteLine("Date=Date");
                st.WriteLine("Time=Time");
                st.WriteLine("ChemicalName=Chemical Name");
                st.WriteLine("Formula=Formula");
                st.WriteLine("Cas=CAS No.");
                st.WriteLine("Temp=Temperature(℃) ");
                st.WriteLine("Pres=Pressure(mmHg) ");
                st.WriteLine("MolecularWeight=Molecular Weight ");
                st.WriteLine("BoilingPoint=Boiling Point");
                st.WriteLine("Density=Density(200C g/ℓ)");
                st.WriteLine("DetectionRange=Detection Range ");
                st.WriteLine("TwaCriterion=TWA Criterion(ppm)");
                st.WriteLine("TlvTwa=ACGIH TLV-TWA(ppm)");
                st.WriteLine("TlvStel=ACGIH TLV-STEL(ppm)");
                st.WriteLine("Ioc=IOC(ppm)");
                st.WriteLine("Mw=Mw");
                st.WriteLine("Unit=Unit");
                st.WriteLine("SelectSpKeyIón=Select Special Key ");
                st.WriteLine("Digit=Digit");
                st.WriteLine("Column=Column");
                st.WriteLine("ChemicalCount=Chemicals Count");
                st.WriteLine("SN=Serial No.");
                st.WriteLine("Channel=Channel");
                st.WriteLine("Sampler=Sampler");
                st.WriteLine("File=File");
                st.WriteLine("Mode=Mode");
                st.WriteLine("FindList=Find List");
                st.WriteLine("ClearList=Clear List");
                st.WriteLine("Open=Open");
                st.WriteLine("Save=Save");
                st.WriteLine("SaveAs=Save As PDF");
                st.WriteLine("Close=Close");
                st.WriteLine("List=List");
                st.WriteLine("OpenFile=Open List File");
                st.WriteLine("SaveListFile=Save List File");
                st.WriteLine("AssignList=Assign List");
                st.WriteLine("EditingRefresh=Editing Refresh");
                st.WriteLine("ShowAllChemicals=Show All Chemicals");
                st.WriteLine("ChemicalList=Chemical List");
                st.WriteLine("GasApplication=GasApplication");
                st.WriteLine("Alram=Alram");
                st.WriteLine("AlramDelay=Alram Delay");
                st.WriteLine("Warning=Warning");
                st.WriteLine("OutofCondition=Out of Condition");

                st.WriteLine();
                st.WriteLine("[Maintenance]");
                st.WriteLine("RequestDate=Request Date");
                st.WriteLine("ExpiryDate=Expiry Date");
                st.WriteLine("CalibratorId=Calibrator ID");
                st.WriteLine("CalibratorIdC=Calibrator ID(C)");
                st.WriteLine("CalibratorIdF=Calibrator ID(F)");
                st.WriteLine("CalibratorType=Calibrator Type");
                st.WriteLine("CalibratorTypeC=Calibrator Type(C)");
                st.WriteLine("CalibratorTypeF=Calibrator Type(F)");
                st.WriteLine("CalibrationDate=Calibration Date");
                st.WriteLine("CalibrationDateC=Calibration Date(C)");
                st.WriteLine("CalibrationDateF=Calibration Date(F)");
                st.WriteLine("SolarVolt=Solar Volt");
                st.WriteLine("SolarVoltC=Solar Volt(C)");
                st.WriteLine("SolarVoltF=Solar Volt(F)");
                st.WriteLine("MainPowerAmp=Main Power Amp");
                st.WriteLine("MainPowerAmpC=Main Power Amp(C)");
                st.WriteLine("MainPowerAmpF=Main Power Amp(F)");
                st.WriteLine("UpdateLatestEvent=Update Latest Event");

                st.WriteLine();
                st.WriteLine("[Schedule]");
                st.WriteLine("Monday=MO.");
                st.WriteLine("Tuesday=TE.");
                st.WriteLine("Wednesday=WE.");
                st.WriteLine("Thursday=TH.");
                st.WriteLine("Friday=FR.");
                st.WriteLine("Saturday=SA.");
                st.WriteLine("Sunday=SU.");

                st.WriteLine();
                st.WriteLine("[Language]");
                st.WriteLine("Default=Default");

                st.WriteLine();
                st.WriteLine("[Alarm]");
                st.WriteLine("Clear=Clear");
                st.WriteLine("Sound=Sound");
                st.WriteLine("play=Play");
                st.WriteLine("Path=Path");

                st.WriteLine();
                st.WriteLine("[Computer]");
                st.WriteLine("StartUp=Start-Up");
                st.WriteLine("AutoStart=Auto start");
                st.WriteLine("FullScreen=Full screen");
                st.WriteLine("TopMost=Top Most");

                st.WriteLine();
                st.WriteLine("[Table]");
                st.WriteLine("DateTime=Date&Time");

                st.WriteLine();
                st.WriteLine("[View]");
                st.WriteLine("View=View");
                st.WriteLine("TabColor=Tab Color");
                st.WriteLine("Language=Language");
                st.WriteLine("DateFormat=Date Fomat");
                st.WriteLine("NumeralSystem=Numeral System");
                st.WriteLine("DigitGrouping=Digit Grouping");
                st.WriteLine("DesignatorsPositive=Designators Positive");
                st.WriteLine("DesignatorsNegative=Designators Negative");
                st.WriteLine("Splitter=Splitter");
                st.WriteLine("Color=Color");
                st.WriteLine("COM=COM");
                st.WriteLine("Apperance=Apperance");
                st.WriteLine("LargestThread=Largest Thread");
                st.WriteLine("RestrictedBy=Restricted by");
                st.WriteLine("CpuAmount=CPU amount");
                st.WriteLine("Core4=Core 4");
                st.WriteLine("Core8=Core 8");
                st.WriteLine("Core12=Core 12");
                st.WriteLine("Core16=Core 16");
                st.WriteLine("OkQuestion=Do you want to change your display options?");
                // The "</br>" is stored literally as part of the value. This keeps a two-sentence
                // message on a single INI line. Any splitting is left to whatever displays the
                // text.
                st.WriteLine("Question=Changing program options please restart the program.</br>Do you want to save and restart the program?");

                st.WriteLine();
                st.WriteLine("[TimeSetting]");
                st.WriteLine("TimeSetting=Time Setting");
                st.WriteLine("SyncTime=Syncronize Time");
                st.WriteLine("SetupFormat=Set Up Format");
                st.WriteLine("12HourFormat=12 Hour");
                st.WriteLine("24HourFormat=24 Hour");
                st.WriteLine("Date=Date");
                st.WriteLine("Time=Time");
                st.WriteLine("w=w");

                st.WriteLine();
                st.WriteLine("[Flowmeter]");
                st.WriteLine("NexalogTitle=SamplerPump");
                st.WriteLine("KNTitle=KN");
                st.WriteLine("BKNTitle=B.KN");
                st.WriteLine("BodyKn=Body Kn");
                st.WriteLine("BKv=B.Kv");
                st.WriteLine("TargetVolume(L)=Target Volume(L)");
                st.WriteLine("TargetVolumeM=Target Volume(m＆sup3;)");
                st.WriteLine("Status=Status");
                st.WriteLine("QPlus=Q+");
                st.WriteLine("QMinus=Q=");
                st.WriteLine("STDQmin=STD Qmin");
                st.WriteLine("Off=Off");
                st.WriteLine("On=On");
                st.WriteLine("Delete=Delete");
                st.WriteLine("Move=Move");
                st.WriteLine("Cut=Cut");
                st.WriteLine("Copy=Copy");
                st.WriteLine("Paste=Paste");
                st.WriteLine("Edit=Edit");
                st.WriteLine("Setting=Setting");
                st.WriteLine("NameMoveTitle=Name Move");
                st.WriteLine("NewFile=New File");
                st.WriteLine("RenameFile=Rename File");
                st.WriteLine("FlowmeterDefault=Use Default Setting");
                st.WriteLine("QminChange=Qmin Change");
                st.WriteLine("MaxFlow=Max Flow (L/min)");
                st.WriteLine("SamplerPumpLength=SamplerPump Length");
                st.WriteLine("FlowMeterLength=FlowMeter Length");
                st.WriteLine("Entry=Entry");
                // Long help texts are kept as one value per line for the same reason. Line breaks
                // inside a value would end the entry.
                st.WriteLine("CommentC=Since the flow meter is manufactured through a very elaborate process, FM registered as default can be used for Korean models. For other models, please follow the process <Flow meter Creation and Use>.");
                st.WriteLine("CommentF=Start the program by clicking if the dialog box appears saying you failed to communicate or if you are using our products for the first time. The flow meter file at the left side changes depending on the model of the flow meter type. Please use it after selecting an applicable file and performing <Registration>. Please refer to the user’s manual for the flow meter you are using for detailed information.");
                st.WriteLine("QVmax=Q-Vmax");
                st.WriteLine("StandardPresure(kPa)=Sate standard");
                st.WriteLine("StandardTemperature(C)=Sate standard");

                st.WriteLine();
                st.WriteLine("[About]");
                st.WriteLine("QuickReplyParticle=Quick Reply :: Particle");
                st.WriteLine("LocalClock=Local Clock :: Time-Sharing Divisor");
                st.WriteLine("Copyright=Copyright");
                st.WriteLine("Version=Version");
                st.WriteLine("CreatedBy=Created By");
                st.WriteLine("EditedBy=Edited By");
                st.WriteLine("LatestUpdate=Latest Update");
                st.WriteLine("DateFormat=Date Format");
                st.WriteLine("Component=Component");
                st.WriteLine("Chart=Chart");
                st.WriteLine("Grid=Grid");
                st.WriteLine("IO=Serial Port");
                st.WriteLine("Intl=National Language");
                st.WriteLine("DBTanks=Sodium ion based database engine");
                st.WriteLine("CoderGpMac=(c)Alex Sample:: Coder of all programs");
                st.WriteLine("SpecialThanks=Special thanks");

                st.WriteLine();
                st.WriteLine("[PC-Modbus]");
                st.WriteLine("Operation=Operation");
                st.WriteLine("OperationFinished=Operation Finished");
                st.WriteLine("MapCorrect=Map Correct");
                st.WriteLine("FinalReport=Final Report");
                st.WriteLine("Capacity=Capacity");
                st.WriteLine("SeriesNo=Series No.");
                st.WriteLine("CapacityAdjustment=Capacity Adjustment");
                st.WriteLine("SampleFlow=Sample Flow");
                st.WriteLine("AirTemp=Formula Criterion Temp");
                st.WriteLine("AtmPress=Formula Criterion Pres");
                st.WriteLine("Duration=Duration");
                st.WriteLine("User=User");
                st.WriteLine("Sellelia=Sellelia");
                st.WriteLine("System=System");
                st.WriteLine("Version=Version");
                st.WriteLine("Address=Address");
                st.WriteLine("Firmware=Firmware");
                st.WriteLine("BIOS=BIOS");
                st.WriteLine("DSP=DSP");
                st.WriteLine("Revision=Revision");
                st.WriteLine("PCModbus=PC-Modbus");
                st.WriteLine("LiquidCrystal=Liquid Crystal");
                st.WriteLine("SensorHousing=Sensor Housing");
                st.WriteLine("FMDataInvert=FM Data Invert");
                st.WriteLine("MapCorrectVersion=Map Correct Version");
                st.WriteLine("FirmwareDate=Firmware Date");
                st.WriteLine("Model=Model");
                st.WriteLine("CustomCode=Custom Code");
                st.WriteLine("LCDType=LCD Type");
                st.WriteLine("TMonitoring=Monitoring");
                st.WriteLine("TConfiguration=Configuration");
                st.WriteLine("TCalibration=Calibration");
                st.WriteLine("TMaintenance=Maintenance");
                st.WriteLine("TSchedule=Schedule");
                st.WriteLine("TReport=Report");
                st.WriteLine("TLanguage=Language");
                st.WriteLine("TComputer=Computer");
                st.WriteLine("TLiquidCrystalDisplay=Liquid Crystal Display");
                st.WriteLine("TAlarm=Alarm");
                st.WriteLine("TFlowMeter=Flow Meter");
                st.WriteLine("TTimeSetting=Time Setting");

                st.WriteLine();
                st.WriteLine("[SerialPort]");
                st.WriteLine("SerialPort=Select Serial Port");
                st.WriteLine("BaudRate=Baud Rate");
                st.WriteLine("DataBits=Data Bits");
                st.WriteLine("Parity=Parity");
                st.WriteLine("TxDelay=Tx Delay Character");

                st.WriteLine();
                st.WriteLine("[Report]");
                st.WriteLine("Raw=Raw");
                st.WriteLine("Regulatory=Regulatory");
                st.WriteLine("TextFile=Text File");
                st.WriteLine("ExcelFile=Excel File");
                st.WriteLine("ImageFile=Image File");

                st.WriteLine();
                st.WriteLine("[About]");
                st.WriteLine("Version=Version");

                // Close flushes the buffered text and releases the file. That has to happen before
                // Initial calls ReadIni on the same path.
                st.Close();
            }
            catch(Exception e)
            {
                // The failure is reported only through Console.WriteLine, which shows nothing in a
                // Windows Forms app without a console. The caller gets no signal that the file was
                // not written.
                Console.WriteLine("There was an error creating the ini file: " + e.Message);
            }
            finally { }
        }

        /// <summary>
        /// Returns text for a section and key. It uses the selected language when it has a
        /// non-empty value, and English otherwise. The result can still be null or empty when
        /// neither file has the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetValue(string sSection, string sName)
        {
            string s = iniLng.GetValue(sSection, sName);
            // Null and empty are both treated as missing. A translator can leave a key blank, or
            // omit it, and the English text is shown instead.
            if (s == "" || s == null) s = iniLngEng.GetValue(sSection, sName);

            return s;
        }

        /// <summary>
        /// Performs the same two-step lookup as GetValue: selected language first, then English.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDefaultValue(string sSection, string sName)
        {
            string s = iniLng.GetValue(sSection, sName);
            if (s == "" || s == null) s = iniLngEng.GetValue(sSection, sName);

            return s;
        }
    }
}
