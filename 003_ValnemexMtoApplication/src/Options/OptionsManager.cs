/*
 * Loads, validates and saves one device's measurement and communication settings as XML files. A
 * table file lists the named settings entries and which one is current, and each entry names its
 * own config file; both kinds of file sit in a folder built from the device serial. The
 * constructor builds the table and an OptionsData aggregate, registers each with its own
 * ConfigFile, and then loads both, writing defaults when a file is missing or invalid. Loaded
 * values are copied field by field into the existing option objects, so the public properties keep
 * returning the same instances. Table access and config access each take their own lock, and the
 * save events go through the optional synchronization context.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Linq;
using System.Threading;
using Valnemex.Platform.Backup;
using Valnemex.Platform.Types;
using Valnemex.MtoApplication.MTO.Common;
using Valnemex.MtoApplication.Authentication.DeviceInformations;
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO.ProductSpecifications;
using Valnemex.MtoApplication.Options.Displacement;

namespace Valnemex.MtoApplication.Options
{
    /// <summary>
    /// 設定の管理を行うクラスです。
    /// </summary>
    [System.Reflection.Obfuscation( Exclude = true )]
    public class OptionsManager
    {
        /// <summary>
        /// 設定テーブルファイルを管理するクラスです。
        /// </summary>
        ConfigFile tableFile;

        /// <summary>
        /// 設定ファイルを管理するクラスです。
        /// </summary>
        ConfigFile configFile;

        /// <summary>
        /// 設定テーブル。
        /// </summary>
        [System.Reflection.Obfuscation( Exclude = true )]
        OptionsTable optionsTable;

        /// <summary>
        /// Aggregate of the live option objects. It is registered with configFile, so saving writes
        /// its current values, and loading copies values into it instead of replacing it.
        /// </summary>
        [System.Reflection.Obfuscation( Exclude = true )]
        OptionsData optionsData;

        /// <summary>
        /// 設定テーブルファイルのアクセス同期用オブジェクト。
        /// </summary>
        readonly object tableFileLock = new object();

        /// <summary>
        /// 動作設定ファイルのアクセス同期用オブジェクト。
        /// </summary>
        readonly object configFileLock = new object();

        /// <summary>
        /// May be null. When it is set, save events are raised on it synchronously through Send,
        /// and it is also passed to every option object created here.
        /// </summary>
        readonly SynchronizationContext synchronizationContext;

        /// <summary>
        /// Kept together with optionCode so that InitializeOptionData can build a fresh OptionsData
        /// from the same device list.
        /// </summary>
        readonly AuthFileInformation authFileInformation;

        /// <summary>
        /// Its ProductType decides which option groups loadConfigFile validates, and an unsupported
        /// type makes loading throw.
        /// </summary>
        readonly OptionCode optionCode;

        /// <summary>
        /// 装置のシリアル。
        /// </summary>
        string productSerial;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="productSerial">装置のシリアル</param>
        /// <param name="synchronizationContext">同期コンテキスト</param>
        public OptionsManager(string productSerial, SynchronizationContext synchronizationContext, AuthFileInformation authFileInformation, OptionCode optionCode)
        {
            // productSerial must be assigned first, because configDirectory, which is read on the
            // next line, builds its path from it.
            this.productSerial = productSerial;
            optionsTable = new OptionsTable(string.Empty, configDirectory, synchronizationContext);
            // Builds default option objects from the authenticated devices; later loads overwrite
            // the fields of these instances rather than the instances themselves.
            optionsData = new OptionsData(string.Empty, synchronizationContext, authFileInformation, optionCode);
            this.synchronizationContext = synchronizationContext;
            this.authFileInformation = authFileInformation;
            this.optionCode = optionCode;
            // Must run last. It registers both ConfigFile objects with the instances created above
            // and then loads or creates the files, which needs configDirectory and optionCode to
            // be ready.
            initializeConfigFiles();
        }

        /// <summary>
        /// 動作設定が保存された時に発生するイベントです。
        /// </summary>
        public event EventHandler OptionsConfigSaved;

        /// <summary>
        /// 設定テーブルが保存された時に発生するイベントです。
        /// </summary>
        public event EventHandler OptionsTableSaved;

        /// <summary>
        /// Each property forwards to the matching member of optionsData. Loads copy into these
        /// members instead of swapping them, so a reference taken here still shows the current
        /// values after LoadConfig.
        /// </summary>
        public ProfileOption ProfileOption { get { return optionsData.ProfileOption; } }
        public AngleOption AngleOption { get { return optionsData.AngleOption; } }
        public DisplacementOption DisplacementOption { get { return optionsData.DisplacementOption; } }
        public SystemOption SystemOption { get { return optionsData.SystemOption; } }
        public CommunicationOption CommunicationOption { get { return optionsData.CommunicationOption; } }
        /// <summary>
        /// 設定テーブルを取得します。
        /// </summary>
        public OptionsTable OptionsTable { get { return optionsTable; } }

        /// <summary>
        /// 動作設定に変更があったかを示す値を取得、設定します。
        /// </summary>
        public bool OptionChanged { get; set; }

        /// <summary>
        /// 動作設定ファイルを記録するディレクトリのパスを取得します。
        /// </summary>
        string configDirectory { get { return Path.Combine(MtoApplicationUtilities.MtoApplicationDirectory, productSerial, "ConfigFiles"); } }

        /// <summary>
        /// 設定テーブルファイルの名を取得します。
        /// </summary>
        string tableFileName { get { return tableFileNameBase + "_0." + fileExtension; } }

        /// <summary>
        /// 設定テーブルのキーを取得します。
        /// </summary>
        static string tableKey { get { return AssemblyUtilities.AssemblyTitle + ".Options.optionsTable"; } }

        /// <summary>
        /// 測定動作設定のキーを取得します。
        /// </summary>
        static string configKey { get { return AssemblyUtilities.AssemblyTitle + ".Options.optionsData"; } }

        /// <summary>
        /// 設定テーブルファイルの基本ファイル名を取得します。
        /// </summary>
        static string tableFileNameBase { get { return "OptionsTable"; } }

        /// <summary>
        /// 設定ファイル拡張子を取得します。
        /// </summary>
        static string fileExtension { get { return "xml"; } }

        /// <summary>
        /// 設定テーブルファイルを保存します。
        /// </summary>
        public void SaveTable()
        {
            // tableFileLock keeps SaveTable and LoadTable from overlapping with each other.
            lock ( tableFileLock )
            {
                if ( Directory.Exists( configDirectory ) == false ) Directory.CreateDirectory( configDirectory );
                // The target path is configDirectory plus tableFileName, that is
                // .../<serial>/ConfigFiles/OptionsTable_0.xml, and the object written is the one
                // registered under tableKey.
                tableFile.Save( Path.Combine( configDirectory, tableFileName ) );
                // The event is raised inside the lock. With a synchronization context, Send waits
                // until the handlers have run, so this method returns only after they finish.
                onOptionsTableSavedEvent();
            }
        }

        /// <summary>
        /// 設定テーブルファイルを読み込みます。
        /// </summary>
        /// <returns>処理が成功したかを示す値</returns>
        public bool LoadTable()
        {
            lock ( tableFileLock )
            {
                // Returns false when the file is absent, and the constructor then writes a default
                // table.
                return loadTableFile( Path.Combine( configDirectory, tableFileName ) );
            }
        }

        /// <summary>
        /// 動作設定を保存します。
        /// </summary>
        public void SaveConfig()
        {
            lock ( configFileLock )
            {
                // Writes the file named by the table's current entry, creating configDirectory
                // first if needed.
                saveCurrentConfigFile();
                onOptionsConfigSavedEvent();
            }
            // The flag is cleared only after the write and the event have returned, so an
            // exception from saving leaves it set.
            OptionChanged = false;
        }

        /// <summary>
        /// 動作設定ファイルの同期を行います。
        /// </summary>
        public void SynchronizeConfigFiles()
        {
            lock ( configFileLock )
            {
                // If the current entry's file already exists, the table itself performs the
                // synchronization; otherwise the in-memory settings are written to create that
                // file.
                if ( File.Exists( Path.Combine( configDirectory, optionsTable.CurrentConfig.FileName ) ) == true )
                    optionsTable.SynchronizeConfigFiles();
                else
                    saveCurrentConfigFile();
            }
        }

        /// <summary>
        /// 動作設定を読み込みます。
        /// </summary>
        /// <returns>処理が成功したかを示す値</returns>
        public bool LoadConfig()
        {
            lock ( configFileLock )
            {
                // An empty table has no current entry to name a file, so loading stops before any
                // option is cleared.
                if ( optionsTable.Options.Count == 0 ) return false;
                OptionChanged = false;
                // The options are cleared before reading. If the file turns out missing or invalid
                // they stay cleared, and the constructor then saves these values as the new
                // settings.
                ProfileOption?.ClearOption();
                AngleOption?.ClearOption();
                DisplacementOption?.ClearOption();
                return loadConfigFile( Path.Combine( configDirectory, optionsTable.CurrentConfig.FileName ) );
            }
        }

        /// <summary>
        /// 設定テーブルにエントリを追加します。
        /// </summary>
        /// <param name="optionsName">設定名。任意の文字列</param>
        /// <returns>処理が成功したかを示す値</returns>
        public bool AddOptionsTableEntry( string optionsName )
        {
            // Delegates to the table without taking tableFileLock.
            return optionsTable.AddOptionsTableEntry( optionsName );
        }

        /// <summary>
        /// 動作設定テーブルからエントリを削除します。
        /// </summary>
        /// <param name="optionsName">動作設定名</param>
        /// <returns>処理が成功したかを示す値</returns>
        public bool RemoveOptionsTableEntry( string optionsName )
        {
            return optionsTable.RemoveOptionsTableEntry( optionsName );
        }

        /// <summary>
        /// 装置IDを除いたオプションのタイトルを生成します。
        /// </summary>
        /// <returns>オプションのタイトル</returns>
        public string GenerateOptionsTitle()
        {
            // The identifier combines the table's AppId and the current entry's name, with " - "
            // as the separator.
            string optionsIdentifier = OptionsUtilities.GenerateOptionsIdentifier( optionsTable.AppId, optionsTable.CurrentConfig.OptionsName, " - " );
            // A non-empty identifier such as "A - B" becomes "(A - B)"; an empty identifier gives
            // an empty title with no parentheses.
            if ( optionsIdentifier != string.Empty ) return "(" + optionsIdentifier + ")";
            return string.Empty;
        }

        /// <summary>
        /// ブロックコントローラのコマンドによって動作設定を切替可能かを確認します。
        /// </summary>
        /// <param name="optionsIndex">比較対象のOptionTableのIndex</param>
        /// <returns>切り替え可能な場合true</returns>
        public bool IsOptionsSwitchableByCommand( int optionsIndex )
        {
            // Valid indexes run from 0 to Count-1. With Count 3, the indexes -1 and 3 both return
            // false, and an empty table rejects every index.
            if ( optionsIndex < 0 || optionsIndex > optionsTable.Options.Count - 1) return false;
            OptionsData comparisonOptions;
            lock ( configFileLock )
            {
                // Reuses configFile to read the candidate's file under configKey. The lock stops
                // this from interleaving with saves or loads of the current config.
                configFile.Load( Path.Combine( configDirectory, optionsTable.Options[optionsIndex].FileName ) );
                comparisonOptions = configFile.Refer<OptionsData>( configKey );
            }
            // A switch is refused when the candidate's COM port or baud rate differs from the
            // active communication settings.
            if ( this.optionsData.CommunicationOption.ComPort != comparisonOptions.CommunicationOption.ComPort ||
                this.optionsData.CommunicationOption.BaudRate != comparisonOptions.CommunicationOption.BaudRate ) return false;
            // An unsaved change to the active settings, shown by OptionChanged, also blocks the
            // switch.
            if ( OptionChanged ) return false;
            return true;
        }

        /// <summary>
        /// 動作設定を現在集約しているインスタンスを初期化します。
        /// </summary>
        public void InitializeOptionData()
        {
            // Builds defaults from the stored device information and option code, then copies them
            // into the live objects so that existing references see the reset values.
            var newOptionsData = new OptionsData( string.Empty, synchronizationContext, authFileInformation, optionCode);
            updateOptions( newOptionsData );
        }

        /// <summary>
        /// 設定ファイルを初期化します。
        /// </summary>
        void initializeConfigFiles()
        {
            // Each ConfigFile is bound to one key and one live object. This registration has to
            // happen before LoadTable and LoadConfig, which read and write through these objects.
            tableFile = new ConfigFile();
            tableFile.Register<OptionsTable>( tableKey, optionsTable );
            configFile = new ConfigFile();
            configFile.Register<OptionsData>( configKey, optionsData );
            // When no table file exists, the default table is written to disk.
            if ( LoadTable() == false ) SaveTable();
            // A successful load has already hooked the property-change handlers through
            // updateOptions. The failure branch instead saves the current settings, hooks the
            // handlers, and signals that initialization is complete.
            if ( LoadConfig() == false )
            {
                SaveConfig();
                updatePropertyChangedEvents();
                optionsData.DataInitializeCompleted();
            }
        }

        /// <summary>
        /// テーブルに保存されたConfig名から、対応する設定ファイルから設定値を取得し、
        /// 読み出された設定値はフィールドに格納されます。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>読み出し成功ならtrue</returns>
        bool loadTableFile( string filePath )
        {
            // A missing file returns false and leaves the in-memory table untouched.
            if ( File.Exists( filePath ) == false ) return false;
            tableFile.Load( filePath );
            // Refer returns the object read under tableKey. Its entries are copied into the
            // existing optionsTable, so the instance exposed by the OptionsTable property stays
            // the same.
            var loadingOptionsTable = tableFile.Refer<OptionsTable>( tableKey );
            // Clearing first makes the loaded entries replace the old ones instead of being
            // appended to them.
            optionsTable.Options.Clear();
            foreach ( OptionsTable.OptionsEntry optionsEntry in loadingOptionsTable.Options )
                optionsTable.Options.Add( optionsEntry );
            // The index and the file counter are copied after the entries, so CurrentIndex refers
            // to the newly loaded list.
            optionsTable.CurrentIndex = loadingOptionsTable.CurrentIndex;
            optionsTable.LatestFileNumber = loadingOptionsTable.LatestFileNumber;
            return true;
        }

        /// <summary>
        /// ファイルから動作設定を読み込みます。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>読み込み成功ならtrue</returns>
        bool loadConfigFile( string filePath )
        {
            // A missing file returns false before the try block, so no warning is shown.
            if ( File.Exists( filePath ) == false ) return false;
            try
            {
                configFile.Load( filePath );
                OptionsData loadedOptionsData = configFile.Refer<OptionsData>( configKey );
                bool dataChecking = false;

                // Which groups must pass IsValidOption depends on the product type. The angle
                // option is checked for every listed type, and some types also check the profile
                // or displacement option.
                switch( this.optionCode.ProductType )
                {
                    case ProductType.H420:
                    case ProductType.H421:
                        dataChecking = OptionsUtilities.IsValidOption(loadedOptionsData.AngleOption);
                        break;
                    case ProductType.H650:
                    case ProductType.H651:
                        dataChecking = OptionsUtilities.IsValidOption(loadedOptionsData.AngleOption) && OptionsUtilities.IsValidOption(loadedOptionsData.ProfileOption);
                        break;
                    case ProductType.H720:
                        dataChecking = OptionsUtilities.IsValidOption(loadedOptionsData.AngleOption) && OptionsUtilities.IsValidOption(loadedOptionsData.DisplacementOption);
                        break;
                    default:
                        // An unlisted product type throws here. This exception escapes the general
                        // handler below and reaches the caller.
                        throw new NotImplementedException();
                }

                // A failed check is turned into an exception so that it ends in the general
                // handler, with a warning and false, just like a read error.
                if ( dataChecking == false ) throw new ArgumentOutOfRangeException();
                // Reached only when validation has passed, so rejected data is never copied into
                // the live options.
                updateOptions( loadedOptionsData );
            }
            catch( NotImplementedException )
            {
                // Rethrown so that an unsupported product type is not reported as bad file data.
                throw;
            }
            catch( Exception )
            {
                // Any other failure, such as an unreadable file or failed validation, shows this
                // warning and returns false. The constructor then writes fresh settings.
                MtoApplicationUtilities.ShowWarningMessage( "As invalid option data detected,\noption file will be initialized." );
                return false;
            }
            return true;
        }

        /// <summary>
        /// 現在の設定ファイルを保存します。
        /// </summary>
        void saveCurrentConfigFile()
        {
            // The file name comes from the table's current entry, so the directory has to exist
            // before ConfigFile writes into it.
            if ( Directory.Exists( configDirectory ) == false ) Directory.CreateDirectory( configDirectory );
            configFile.Save( Path.Combine( configDirectory, optionsTable.CurrentConfig.FileName ) );
        }

        /// <summary>
        /// 指定された設定値で各設定を上書きします。
        /// </summary>
        /// <param name="optionsData">設定値</param>
        void updateOptions( OptionsData optionsData )
        {
            // Order matters here: the angle option is updated before the displacement option,
            // because updateDisplacementOption reads the live AngleOption.TriggerMode to set
            // IsEnableLdBlink.
            updateProfileOption( optionsData.ProfileOption );
            updateAngleOption( optionsData.AngleOption );
            updateDisplacementOption( optionsData.DisplacementOption );
            updateCommunicationOption( optionsData.CommunicationOption );
            updateSystemOption( optionsData.SystemOption );
            updatePropertyChangedEvents();
        }

        /// <summary>
        /// Links option changes. A change to the displacement ExposureTimeRange clamps both
        /// exposure times, and a TriggerMode change on either the angle or the displacement option
        /// recomputes whether LD blinking is available.
        /// </summary>
        void updatePropertyChangedEvents()
        {
            DisplacementOption.PropertyChanged += ( s, e ) =>
                {
                    switch ( e.PropertyName )
                    {
                        case "ExposureTimeRange":
                            updateExposureTimeRange( DisplacementOption.ExposureTimeRange );
                            break;
                        case "TriggerMode":
                            updateIsEnableLdBlink();
                            break;
                    }
                };
            AngleOption.PropertyChanged += ( s, e ) =>
                {
                    switch ( e.PropertyName )
                    {
                        case "TriggerMode":
                            updateIsEnableLdBlink();
                            break;
                    }
                };
        }

        /// <summary>
        /// 指定されたプロファイル測定動作設定で上書きします。
        /// </summary>
        /// <param name="profileOption">プロファイル測定動作設定</param>
        void updateProfileOption( ProfileOption profileOption )
        {
            // A null group in the source leaves the live profile option as it is. The shared base
            // fields are copied first, then the profile-specific ones.
            if ( profileOption == null ) return;
            updateMeasurementOption( optionsData.ProfileOption, profileOption );
            optionsData.ProfileOption.OriginOffsetX = profileOption.OriginOffsetX;
            optionsData.ProfileOption.OriginOffsetY = profileOption.OriginOffsetY;
            optionsData.ProfileOption.CentroidJudgementEnabled = profileOption.CentroidJudgementEnabled;
            optionsData.ProfileOption.CentroidJudgementValue = profileOption.CentroidJudgementValue;
            optionsData.ProfileOption.DiameterJudgementEnabled = profileOption.DiameterJudgementEnabled;
            optionsData.ProfileOption.DiameterJudgementValue = profileOption.DiameterJudgementValue;
            optionsData.ProfileOption.DiameterJudgementType = profileOption.DiameterJudgementType;
            optionsData.ProfileOption.LinePositionJudgementEnabled = profileOption.LinePositionJudgementEnabled;
            optionsData.ProfileOption.LinePositionJudgementValue = profileOption.LinePositionJudgementValue;
            optionsData.ProfileOption.MultiSpotProfileOrderType = profileOption.MultiSpotProfileOrderType;
            optionsData.ProfileOption.LengthUnit = profileOption.LengthUnit;
            optionsData.ProfileOption.DecimalPointCentroidX = profileOption.DecimalPointCentroidX;
            optionsData.ProfileOption.DecimalPointCentroidY = profileOption.DecimalPointCentroidY;
            optionsData.ProfileOption.DecimalPointCentroidD = profileOption.DecimalPointCentroidD;
            optionsData.ProfileOption.DecimalPointLinePosition = profileOption.DecimalPointLinePosition;
            optionsData.ProfileOption.IsVisibleLinePositionCursor = profileOption.IsVisibleLinePositionCursor;
            optionsData.ProfileOption.IsVisibleCentroidX = profileOption.IsVisibleCentroidX;
            optionsData.ProfileOption.IsVisibleCentroidY = profileOption.IsVisibleCentroidY;
            optionsData.ProfileOption.IsVisibleCentroidD = profileOption.IsVisibleCentroidD;
            optionsData.ProfileOption.IsVisibleLinePosition = profileOption.IsVisibleLinePosition;
            optionsData.ProfileOption.FontSizeBeamCentroid = profileOption.FontSizeBeamCentroid;
            optionsData.ProfileOption.FontSizeBeamDiameter = profileOption.FontSizeBeamDiameter;
            optionsData.ProfileOption.FontSizeLinePosition = profileOption.FontSizeLinePosition;
            // Called only after every field is set, marking this option's data as initialized.
            optionsData.ProfileOption.DataInitializeCompleted();
        }

        /// <summary>
        /// 指定されたアングル測定動作設定で上書きします。
        /// </summary>
        /// <param name="angleOption">アングル測定動作設定</param>
        void updateAngleOption( AngleOption angleOption )
        {
            // A null source leaves the live angle option unchanged.
            if ( angleOption == null ) return;
            updateMeasurementOption( optionsData.AngleOption, angleOption );
            optionsData.AngleOption.NoiseLevel = angleOption.NoiseLevel;
            optionsData.AngleOption.AngleType = angleOption.AngleType;
            optionsData.AngleOption.OriginOffsetX = angleOption.OriginOffsetX;
            optionsData.AngleOption.OriginOffsetY = angleOption.OriginOffsetY;
            optionsData.AngleOption.AngleJudgementEnabled = angleOption.AngleJudgementEnabled;
            optionsData.AngleOption.AngleJudgementValue = angleOption.AngleJudgementValue;
            optionsData.AngleOption.DivergenceJudgementEnabled = angleOption.DivergenceJudgementEnabled;
            optionsData.AngleOption.DivergenceJudgementValue = angleOption.DivergenceJudgementValue;
            optionsData.AngleOption.MultiSpotAngleOrderType = angleOption.MultiSpotAngleOrderType;
            // The zero-degree angle is written through XY into the existing object instead of
            // replacing that object.
            optionsData.AngleOption.ZeroDegCalibrationAngle.XY( angleOption.ZeroDegCalibrationAngle.X, angleOption.ZeroDegCalibrationAngle.Y );
            optionsData.AngleOption.BeamRadiusType = angleOption.BeamRadiusType;
            optionsData.AngleOption.AngleUnit = angleOption.AngleUnit;
            optionsData.AngleOption.WorkingDistance = angleOption.WorkingDistance;
            optionsData.AngleOption.DecimalPointAngleX = angleOption.DecimalPointAngleX;
            optionsData.AngleOption.DecimalPointAngleY = angleOption.DecimalPointAngleY;
            optionsData.AngleOption.DecimalPointAngleD = angleOption.DecimalPointAngleD;
            optionsData.AngleOption.IsVisibleAngleX = angleOption.IsVisibleAngleX;
            optionsData.AngleOption.IsVisibleAngleY = angleOption.IsVisibleAngleY;
            optionsData.AngleOption.IsVisibleAngleD = angleOption.IsVisibleAngleD;
            optionsData.AngleOption.FontSizeAngle = angleOption.FontSizeAngle;
            optionsData.AngleOption.FontSizeBeamDivergence = angleOption.FontSizeBeamDivergence;
            optionsData.AngleOption.SubstitutionEnabled = angleOption.SubstitutionEnabled;
            optionsData.AngleOption.SubstitutionWorkingDistance = angleOption.SubstitutionWorkingDistance;
            // IsOptionTableChanged is reset to false instead of being copied from the source.
            optionsData.AngleOption.IsOptionTableChanged = false;
            optionsData.AngleOption.DataInitializeCompleted();
        }

        /// <summary>
        /// 指定された変位測定動作設定で上書きします。
        /// </summary>
        /// <param name="displacementOption">変位測定動作設定</param>
        void updateDisplacementOption( DisplacementOption displacementOption )
        {
            // A null source leaves the live displacement option unchanged.
            if ( displacementOption == null ) return;
            updateMeasurementOption( optionsData.DisplacementOption, displacementOption );
            optionsData.DisplacementOption.NoiseLevel = displacementOption.NoiseLevel;
            optionsData.DisplacementOption.OriginOffsetX = displacementOption.OriginOffsetX;
            optionsData.DisplacementOption.OriginOffsetY = displacementOption.OriginOffsetY;
            optionsData.DisplacementOption.DisplacementJudgementEnabled = displacementOption.DisplacementJudgementEnabled;
            optionsData.DisplacementOption.DisplacementJudgementMaximum = displacementOption.DisplacementJudgementMaximum;
            optionsData.DisplacementOption.DisplacementJudgementMinimum = displacementOption.DisplacementJudgementMinimum;
            optionsData.DisplacementOption.MultiSpotDisplacementOrderType = displacementOption.MultiSpotDisplacementOrderType;
            optionsData.DisplacementOption.LengthUnit = displacementOption.LengthUnit;
            optionsData.DisplacementOption.MaskEnabled = displacementOption.MaskEnabled;
            optionsData.DisplacementOption.MaskPosition1 = displacementOption.MaskPosition1;
            optionsData.DisplacementOption.MaskPosition2 = displacementOption.MaskPosition2;
            optionsData.DisplacementOption.DecimalPointDisplacement = displacementOption.DecimalPointDisplacement;
            optionsData.DisplacementOption.DecimalPointThickness = displacementOption.DecimalPointThickness;
            optionsData.DisplacementOption.IsVisibleDisplacement = displacementOption.IsVisibleDisplacement;
            optionsData.DisplacementOption.IsVisibleThickness = displacementOption.IsVisibleThickness;
            optionsData.DisplacementOption.FontSizeDisplacement = displacementOption.FontSizeDisplacement;
            optionsData.DisplacementOption.FontSizeThickness = displacementOption.FontSizeThickness;
            // True only when the source displacement option and the live angle option both have
            // trigger mode on. For example, true and false gives false.
            optionsData.DisplacementOption.IsEnableLdBlink = displacementOption.TriggerMode && AngleOption.TriggerMode;
            optionsData.DisplacementOption.LdBlinkTriggerPeriod = displacementOption.LdBlinkTriggerPeriod;
            optionsData.DisplacementOption.LdBlinkEnable = displacementOption.LdBlinkEnable;
            optionsData.DisplacementOption.SubstitutionEnabled = displacementOption.SubstitutionEnabled;
            optionsData.DisplacementOption.SubstitutionAngleX = displacementOption.SubstitutionAngleX;
            optionsData.DisplacementOption.SubstitutionAngleY = displacementOption.SubstitutionAngleY;
            optionsData.DisplacementOption.ThicknessEnabled = displacementOption.ThicknessEnabled;
            optionsData.DisplacementOption.RefractiveIndexOfLayer2 = displacementOption.RefractiveIndexOfLayer2;
            optionsData.DisplacementOption.DataInitializeCompleted();
        }

        /// <summary>
        /// 指定された測定動作設定で上書きします。
        /// </summary>
        /// <param name="destination">上書き対象</param>
        /// <param name="source">上書きの値の参照</param>
        void updateMeasurementOption( Valnemex.MtoApplication.Options.MeasurementOptionBase destination, Valnemex.MtoApplication.Options.MeasurementOptionBase source )
        {
            // Copies the fields shared by every measurement option from source into destination.
            // Callers always pass the live option as destination.
            destination.SerialNumber = source.SerialNumber;
            destination.BeamProfilerConfig.ExposureTime = source.BeamProfilerConfig.ExposureTime;
            destination.BeamProfilerConfig.FrameRate = source.BeamProfilerConfig.FrameRate;
            destination.RotateAngle = source.RotateAngle;
            destination.FlipHorizontal = source.FlipHorizontal;
            destination.FlipVertical = source.FlipVertical;
            destination.BinningEnabled = source.BinningEnabled;
            destination.PeakJudgementEnabled = source.PeakJudgementEnabled;
            destination.PeakJudgementValue = source.PeakJudgementValue;
            destination.EllipticityJudgementEnabled = source.EllipticityJudgementEnabled;
            destination.EllipticityJudgementValue = source.EllipticityJudgementValue;
            destination.OrientationJudgementEnabled = source.OrientationJudgementEnabled;
            destination.OrientationJudgementValue = source.OrientationJudgementValue;
            destination.OrientationJudgementRange = source.OrientationJudgementRange;
            destination.CalibrationX = source.CalibrationX;
            destination.CalibrationY = source.CalibrationY;
            destination.RoiAreaX = source.RoiAreaX;
            destination.RoiAreaY = source.RoiAreaY;
            destination.RoiAreaWidth = source.RoiAreaWidth;
            destination.RoiAreaHeight = source.RoiAreaHeight;
            destination.RoiEnabled = source.RoiEnabled;
            destination.MovingAverageEnabled = source.MovingAverageEnabled;
            destination.MovingAverageNumber = source.MovingAverageNumber;
            // XY sets both coordinates on the destination's existing object.
            destination.ZeroDegCalibration.XY( source.ZeroDegCalibration.X, source.ZeroDegCalibration.Y );
            destination.BeamProfilerConfig.Orientation = source.BeamProfilerConfig.Orientation;
            destination.BeamProfilerConfig.OrientationCalculateType = source.BeamProfilerConfig.OrientationCalculateType;
            destination.BeamProfilerConfig.AutoApertureEnabled = source.BeamProfilerConfig.AutoApertureEnabled;
            destination.AutoApertureMethod = source.AutoApertureMethod;
            destination.CentroidMethod = source.CentroidMethod;
            // The three image-processing fields are copied only when the source has the mode on or
            // a non-zero threshold. For example, mode false with both thresholds at 0 leaves the
            // destination's current values in place.
            if (source.BeamProfilerConfig.ImageProcessingMode == true || source.BeamProfilerConfig.DenoisingThreshold != 0 || source.BeamProfilerConfig.HoughThreshold != 0)
            {
                destination.BeamProfilerConfig.ImageProcessingMode = source.BeamProfilerConfig.ImageProcessingMode;
                destination.BeamProfilerConfig.DenoisingThreshold = source.BeamProfilerConfig.DenoisingThreshold;
                destination.BeamProfilerConfig.HoughThreshold = source.BeamProfilerConfig.HoughThreshold;
            }
            destination.DenoisingEnabled = source.DenoisingEnabled;
            destination.DenoisingThreshold = source.DenoisingThreshold;
            destination.MultiSpotMaxCalculateCount = source.MultiSpotMaxCalculateCount;
            destination.MultiSpotMinSpotArea = source.MultiSpotMinSpotArea;
            destination.DecimalPointD4Sigma = source.DecimalPointD4Sigma;
            destination.DecimalPointD4SigmaX = source.DecimalPointD4SigmaX;
            destination.DecimalPointD4SigmaY = source.DecimalPointD4SigmaY;
            destination.DecimalPointD86 = source.DecimalPointD86;
            destination.DecimalPointEllipticity = source.DecimalPointEllipticity;
            destination.DecimalPointOrientation = source.DecimalPointOrientation;
            destination.IsAdaptiveCalVisible = source.IsAdaptiveCalVisible;
            destination.ResultFilePath = source.ResultFilePath;
            destination.IsImageFileOutput = source.IsImageFileOutput;
            destination.IsRawFileOutput = source.IsRawFileOutput;
            destination.ImageColorType = source.ImageColorType;
            destination.ImageFormatType = source.ImageFormatType;
            destination.CrossSectionPoint = source.CrossSectionPoint;
            destination.DiameterType = source.DiameterType;
            destination.IsVisibleAutoAperture = source.IsVisibleAutoAperture;
            destination.IsVisibleCentroidCursor = source.IsVisibleCentroidCursor;
            destination.IsVisibleCrossSection = source.IsVisibleCrossSection;
            destination.IsVisibleLabelingArea = source.IsVisibleLabelingArea;
            destination.IsVisibleMeasurementRange = source.IsVisibleMeasurementRange;
            destination.IsVisibleOriginCursor = source.IsVisibleOriginCursor;
            destination.IsVisibleSpotArea = source.IsVisibleSpotArea;
            destination.ImageSpotType = source.ImageSpotType;
            destination.IsVisibleROIArea = source.IsVisibleROIArea;
            destination.DisplaySpotNumber = source.DisplaySpotNumber;
            destination.IsVisibleOrientationCursor = source.IsVisibleOrientationCursor;
            destination.IsVisibleD4Sigma = source.IsVisibleD4Sigma;
            destination.IsVisibleD4SigmaX = source.IsVisibleD4SigmaX;
            destination.IsVisibleD4SigmaY = source.IsVisibleD4SigmaY;
            destination.IsVisibleD86 = source.IsVisibleD86;
            destination.IsVisibleEllipticity = source.IsVisibleEllipticity;
            destination.IsVisibleTotalCount = source.IsVisibleTotalCount;
            destination.IsVisiblePeak = source.IsVisiblePeak;
            destination.IsVisibleOrientation = source.IsVisibleOrientation;
            destination.FontSizeEllipticity = source.FontSizeEllipticity;
            destination.FontSizeOrientation = source.FontSizeOrientation;
            destination.FontSizePower = source.FontSizePower;
            destination.Ld1Power = source.Ld1Power;
            destination.Ld1OutputEnable = source.Ld1OutputEnable;
            destination.Ld2Power = source.Ld2Power;
            destination.Ld2OutputEnable = source.Ld2OutputEnable;
            destination.LdAdjustmentEnabled = source.LdAdjustmentEnabled;
            destination.LdAdjustmentTargetValue = source.LdAdjustmentTargetValue;
            destination.LdAdjustmentTargetRange = source.LdAdjustmentTargetRange;
            destination.LdAdjustmentReflectivity = source.LdAdjustmentReflectivity;
            destination.AutoLdPowerInitial = source.AutoLdPowerInitial;
            destination.AutoLdPowerMax = source.AutoLdPowerMax;
            destination.AutoLdPowerMin = source.AutoLdPowerMin;
            destination.AutoExposureInitial = source.AutoExposureInitial;
            destination.AutoExposureMax = source.AutoExposureMax;
            destination.AutoExposureMin = source.AutoExposureMin;
            destination.TriggerMode = source.TriggerMode;
        }

        /// <summary>
        /// 指定された通信設定で上書きします。
        /// </summary>
        /// <param name="communicationOption">通信設定</param>
        void updateCommunicationOption( CommunicationOption communicationOption )
        {
            // A null source leaves the current communication settings unchanged; otherwise the
            // port, baud rate, TCP port and interface are copied.
            if ( communicationOption == null ) return;
            optionsData.CommunicationOption.ComPort = communicationOption.ComPort;
            optionsData.CommunicationOption.BaudRate = communicationOption.BaudRate;
            optionsData.CommunicationOption.TcpIpPort = communicationOption.TcpIpPort;
            optionsData.CommunicationOption.CommunicationInterface = communicationOption.CommunicationInterface;
        }

        /// <summary>
        /// 指定されたシステム設定で上書きします。
        /// </summary>
        /// <param name="systemOption">システム設定</param>
        void updateSystemOption( SystemOption systemOption )
        {
        }

        /// <summary>
        /// Blinking is available only when both trigger modes are on. For example, angle on and
        /// displacement off gives IsEnableLdBlink false, and LdBlinkEnable is then forced to false
        /// as well.
        /// </summary>
        void updateIsEnableLdBlink()
        {
            DisplacementOption.IsEnableLdBlink = AngleOption.TriggerMode && DisplacementOption.TriggerMode;
            if ( DisplacementOption.IsEnableLdBlink == false )
                DisplacementOption.LdBlinkEnable = false;
        }

        /// <summary>
        /// Applies a new exposure range. Exposure times above e.Maximum are lowered to it, so with
        /// a maximum of 100 an exposure of 150 becomes 100, while values at or below the maximum
        /// stay unchanged.
        /// </summary>
        void updateExposureTimeRange( Limit<double> e )
        {
            if ( optionsData.AngleOption.ExposureTime > e.Maximum )
                optionsData.AngleOption.ExposureTime = e.Maximum;
            if ( optionsData.DisplacementOption.ExposureTime > e.Maximum )
                optionsData.DisplacementOption.ExposureTime = e.Maximum;
            // In this chained assignment the shared "ExposureTime" entry of LimitKeyValuePairs is
            // set first, and the same value is then stored on the angle option.
            optionsData.AngleOption.ExposureTimeRange = OptionsUtilities.LimitKeyValuePairs["ExposureTime"] = e;
        }

        /// <summary>
        ///  OptionsConfigSavedへのラッパーメソッドです。
        /// </summary>
        void onOptionsConfigSavedEvent()
        {
            // Send blocks until the handlers finish on the context. Without a context the handlers
            // run on the caller's thread, which still holds configFileLock here.
            if ( synchronizationContext != null ) synchronizationContext.Send( ( x ) => OptionsConfigSaved?.Invoke( this, EventArgs.Empty ), null );
            else OptionsConfigSaved?.Invoke( this, EventArgs.Empty );
        }

        /// <summary>
        /// OptionsTableSavedへのラッパーメソッドです。
        /// </summary>
        void onOptionsTableSavedEvent()
        {
            // Behaves the same way as the config-saved wrapper, except that here the caller holds
            // tableFileLock.
            if ( synchronizationContext != null ) synchronizationContext.Send( ( x ) => OptionsTableSaved?.Invoke( this, EventArgs.Empty ), null );
            else OptionsTableSaved?.Invoke( this, EventArgs.Empty );
        }

        /// <summary>
        /// Profile測定、Angle測定、通信、システムの設定を集約するクラスです。
        /// </summary>
        [System.Reflection.Obfuscation( Exclude = true )]
        [DataContract]
        public class OptionsData : IExtensibleDataObject
        {
            /// <summary>
            /// Picks the first authenticated device of each camera type, or null when there is
            /// none. The Any check guards First, which throws when nothing matches.
            /// </summary>
            public OptionsData( string appId, SynchronizationContext synchronizationContext, AuthFileInformation authFileInformation, OptionCode optionCode )
            {
                DeviceInformation angleDevice = null, profileDevice = null, displacementDevice = null;
                if(authFileInformation.Devices.Any(device => device.CameraType == CameraType.Angle))
                    angleDevice = authFileInformation.Devices.First( device => device.CameraType == CameraType.Angle );
                if(authFileInformation.Devices.Any(device => device.CameraType == CameraType.Profile))
                    profileDevice = authFileInformation.Devices.First( device => device.CameraType == CameraType.Profile );
                if(authFileInformation.Devices.Any(device => device.CameraType == CameraType.Displacement))
                    displacementDevice = authFileInformation.Devices.First( device => device.CameraType == CameraType.Displacement );
                // AngleOption is created first because the profile and displacement options are
                // given its LdDriverConfig.
                AngleOption = new AngleOption( appId, synchronizationContext, angleDevice, optionCode );
                ProfileOption = new ProfileOption( appId, synchronizationContext, profileDevice, optionCode, this.AngleOption.LdDriverConfig );
                DisplacementOption = new DisplacementOption( appId, synchronizationContext, displacementDevice, optionCode, this.AngleOption.LdDriverConfig );
                CommunicationOption = new CommunicationOption();
                SystemOption = new SystemOption();
            }

            /// <summary>
            /// The five option groups are the data members of this contract and make up its
            /// serialized form.
            /// </summary>
            [DataMember]
            public ProfileOption ProfileOption { get; set; }

            [DataMember]
            public AngleOption AngleOption { get; set; }

            [DataMember]
            public DisplacementOption DisplacementOption { get; set; }

            [DataMember]
            public CommunicationOption CommunicationOption { get; set; }

            [DataMember]
            public SystemOption SystemOption { get; set; }

            /// <summary>
            /// Holds members that were read but not recognized by this contract, so that a later
            /// write can carry them back out.
            /// </summary>
            public ExtensionDataObject ExtensionData { get; set; }

            /// <summary>
            /// Signals completion only to the profile, angle and displacement options; the
            /// communication and system options receive no such call.
            /// </summary>
            public void DataInitializeCompleted()
            {
                ProfileOption.DataInitializeCompleted();
                AngleOption.DataInitializeCompleted();
                DisplacementOption.DataInitializeCompleted();
            }
        }
    }
}
