/*
 * Holds the video subsystem settings page state, read from and written to registry values, mostly
 * under Video. Load reads three enum values and the list of cameras with compression turned off
 * directly, then binds the other properties through a RegistryBinding. Save writes the binding
 * first, then the enums, then rewrites the camera list. Every property setter goes through
 * NotifyPropertyChangedHelper.SetField and raises PropertyChanged, and changes to properties or to
 * the camera table set IsDirty, which only Load and Save clear. On request it also deletes video
 * index files on fixed drives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DRAREREX.Misc;
using Tweaki.Helpers;
using Tweaki.MVP;

namespace Tweaki.VideoSubsystem
{
	public class VideoSubsystemPageModel : IVideoSubsystemPageModel
	{
		#region Constants

		private const string REGEX_KEY_COMPRESSED = @"^usecompression.\d+$";

		#endregion Constants

		#region Fields

		/// <summary>
		/// Matches value names such as usecompression.12; Load and Save both use it, so they select
		/// the same set of per-camera values.
		/// </summary>
		private static readonly Regex RegexCompressed = new Regex(@"^usecompression.\d+$");
		/// <summary>
		/// Rows are cameras whose usecompression value is stored as 0; the table's row events drive
		/// IsDirty.
		/// </summary>
		private readonly TweakiDataSet.CamerasDataTable _compressionTable = new TweakiDataSet.CamerasDataTable();
		private readonly RegistryBinding _registryBinding;
		private bool _isArchEnterPause;
		private bool _isRecompressMedia; // перекомпрессия
		private int _ringSize;
		private int _ringFramesCount;
		private bool _isHideMask;
		private bool _isExportFontAdaptive;
		private OldCard _supportedOldCard;
		private int _timeoutLinuxHub;
		private int _monitorArchPrevTimeSeconds;
		private int _monitorZoomMax;
		private decimal _monitorZoomStep;
		private bool _isVideoBufferFieldsSwapping;
		private bool _isCUDAEnabled;
		public bool _isLayoutGradualIncrease;
		private Priority _processPriority;
		private VideoAnalogOut _useVideoAnalogOut;
		private bool _isVirtualGrabberEnabled;
		private int _recordTime;

		#endregion Fields

		#region Properties

		#region IVideoSubsystemPageModel Members

		/// <summary>
		/// Each setter ORs in the result of SetField, and camera table changes also set it, so once
		/// true it stays true until Save or Load resets it.
		/// </summary>
		public bool IsDirty { get; private set; }

		public void Save()
		{
			_registryBinding.Save();
			DRAREREXRegInfo.SetValue("Video", "OldDriver", SupportedOldCard.ToString(), true
						   , OldCard.None.ToString());
			DRAREREXRegInfo.SetValue("PriorityClass", ((int)ProcessPriority).ToString(), false
				, ((int)Priority.BelowNormal).ToString());
			DRAREREXRegInfo.SetValue("Video", "onevideoout", ((int)UseVideoAnalogOut).ToString(), true
				, ((int)VideoAnalogOut.All).ToString());
			// Every existing per-camera value is removed before the table is rewritten, so a
			// camera deleted from the table loses its value instead of keeping a stale 0. If
			// GetValueNames returns null, nothing is deleted.
			IEnumerable<string> valueNames = RegistryHelper.GetValueNames("Video");
			if (valueNames != null)
			{
				IEnumerable<string> compressedValueNames = valueNames.Where(value => RegexCompressed.IsMatch(value));
				RegistryHelper.DeleteValues("Video", compressedValueNames);
			}
			string keyStr;
			// Each row becomes usecompression.<ID> with value 0; for example, ID 12 writes
			// usecompression.12 = 0.
			foreach (TweakiDataSet.CamerasRow camera in CompressionTable.Rows)
			{
				keyStr = string.Concat("usecompression.", camera.ID);
				DRAREREXRegInfo.SetValue("Video", keyStr, 0.ToString(), false, "");
			}
			IsDirty = false;
		}

		public void Load()
		{
			string supportedOldCard = DRAREREXRegInfo.GetValue("Video", "OldDriver", string.Empty);
			OldCard supportedOldCardValue;
			// Missing or unparsable text falls back to OldCard.None, and ignoreCase true accepts
			// any casing.
			SupportedOldCard = Enum.TryParse(supportedOldCard, true, out supportedOldCardValue) ? supportedOldCardValue : OldCard.None;
			string processPriority = DRAREREXRegInfo.GetValue("PriorityClass", Priority.BelowNormal.ToString());
			Priority processPriorityValue;
			// Save writes the priority as an integer string, and Enum.TryParse also accepts
			// numeric text, so a stored number reads back as the same enum.
			ProcessPriority = Enum.TryParse(processPriority, true, out processPriorityValue) ? processPriorityValue : Priority.BelowNormal;
			string analogPrefs = DRAREREXRegInfo.GetValue("Video", "onevideoout", VideoAnalogOut.All.ToString());
			VideoAnalogOut analogUsed;
			UseVideoAnalogOut = Enum.TryParse(analogPrefs, true, out analogUsed) ? analogUsed : VideoAnalogOut.All;
			// Clearing first keeps repeated Load calls from duplicating rows.
			CompressionTable.Clear();
			IEnumerable<string> compressedKeys = RegistryHelper.GetValueNames("Video");
			if (compressedKeys != null)
			{
				// Keeps names whose value ToRegBool reads as false, with a missing value treated
				// as 1, then strips the prefix; for example, usecompression.12 read as false
				// yields "12".
				IEnumerable<string> cameraNames = compressedKeys.Where(
					value => RegexCompressed.IsMatch(value) && !DRAREREXRegInfo.GetValue("Video", value, 1.ToString()).ToRegBool())
				                                                .Select(value => value.Replace("usecompression.",
					                                                                               string.Empty));
				foreach (string cameraName in cameraNames)
				{
					uint id;
					// Suffixes that don't fit a uint are skipped.
					if (uint.TryParse(cameraName, out id))
						CompressionTable.AddCamerasRow(id);
				}
			}

			_registryBinding.Bind(() => RingSize, "Video", "FreeMB"
				 , 15000.ToString());
			_registryBinding.Bind(() => RingFramesCount, "Video", "MaxFrames"
				, 1500.ToString());
			_registryBinding.Bind(() => IsHideMask, "Video", "HideMask", 0.ToString());
			_registryBinding.Bind(() => IsExportFontAdaptive, "Video", "ExportFontAdaptive", 0.ToString());
			_registryBinding.Bind(() => TimeoutLinuxHub, "Video", "LH_timeout", 0.ToString());
			_registryBinding.Bind(() => MonitorArchPrevTimeSeconds, "Video", "MonitorArchPrevTimeSeconds", (-1).ToString());
			_registryBinding.Bind(() => IsVideoBufferFieldsSwapping, "Video", "SwapFields", 0.ToString());
			_registryBinding.Bind(() => IsArchEnterPause, "Video", "archenterpause", 0.ToString());
			_registryBinding.Bind(() => IsCUDAEnabled, "Video", "CUDA", 0.ToString());
			_registryBinding.Bind(() => IsLayoutGradualIncreaseEnabled, "Video", "LayoutGradualIncrease", 0.ToString());
			_registryBinding.Bind(() => IsVirtualGrabberEnabled, "virtualgrabber", 0.ToString());
			_registryBinding.Bind(() => RecordTime, "Video", "FileSizeTimeLimit", 0.ToString());
			_registryBinding.Bind(() => IsReCompressMedia, "Video", "ReCompressMedia", 0.ToString(), false);
			// MonitorZoomMax is bound before MonitorZoomStep because the step setter clamps
			// against the current maximum; in the other order, the step would be clamped against
			// the earlier maximum.
			_registryBinding.Bind(() => MonitorZoomMax, "Video", "MonitorZoomMax", 16.ToString());
			_registryBinding.Bind(() => MonitorZoomStep, "Video", "MonitorZoomStep", 2m.ToString());

			// Adding rows above raises RowChanged, which sets IsDirty, so the flag is reset only
			// after everything is loaded.
			IsDirty = false;
		}

		public bool IsArchEnterPause
		{
			get { return _isArchEnterPause; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isArchEnterPause, value, PropertyChanged, this, () => IsArchEnterPause); }
		}

		public bool IsReCompressMedia
		{
			get { return _isRecompressMedia; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isRecompressMedia, value, PropertyChanged, this, () => IsReCompressMedia); }
		}

		/// <summary>
		/// Размер кольца под видеоданные
		/// </summary>
		public int RingSize
		{
			get { return _ringSize; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _ringSize, value, PropertyChanged, this, () => RingSize); }
		}

		public int RingFramesCount
		{
			get { return _ringFramesCount; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _ringFramesCount, value, PropertyChanged, this, () => RingFramesCount); }
		}

		public bool IsHideMask
		{
			get { return _isHideMask; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isHideMask, value, PropertyChanged, this, () => IsHideMask); }
		}

		public bool IsExportFontAdaptive
		{
			get { return _isExportFontAdaptive; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isExportFontAdaptive, value, PropertyChanged, this, () => IsExportFontAdaptive); }
		}

		public OldCard SupportedOldCard
		{
			get { return _supportedOldCard; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _supportedOldCard, value, PropertyChanged, this, () => SupportedOldCard); }
		}

		/// <summary>
		/// Таймаут в секундах, по истечении которого прием команд от dvs будет завершен.
		/// </summary>
		public int TimeoutLinuxHub
		{
			get { return _timeoutLinuxHub; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _timeoutLinuxHub, value, PropertyChanged, this, () => TimeoutLinuxHub); }
		}

		public int MonitorArchPrevTimeSeconds
		{
			get { return _monitorArchPrevTimeSeconds; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _monitorArchPrevTimeSeconds, value, PropertyChanged, this, () => MonitorArchPrevTimeSeconds); }
		}


		public int MonitorZoomMax
		{
			get { return _monitorZoomMax; }
			set
			{
				bool isMonitorZoomStepCorrected = false;
				// Values above 16 are capped, and the cap counts as a change even when the field
				// already held 16; for example, setting 20 stores 16 and marks the model dirty.
				if (value > 16)
				{
					value = 16;
					isMonitorZoomStepCorrected = true;
				}

				IsDirty |= NotifyPropertyChangedHelper.SetField(ref _monitorZoomMax, value, PropertyChanged, this, () => MonitorZoomMax) || isMonitorZoomStepCorrected;
			}
		}

		public decimal MonitorZoomStep
		{
			get { return _monitorZoomStep; }
			set
			{
				bool isDirtyModelAfterMonitorZoomMaxChange = false;

				// The step may not exceed the current maximum; with a maximum of 16, a step of 20
				// becomes 16.
				if (value > _monitorZoomMax)
					value = _monitorZoomMax;

				try
				{
					isDirtyModelAfterMonitorZoomMaxChange = NotifyPropertyChangedHelper.SetField(ref _monitorZoomStep, value, PropertyChanged, this, () => MonitorZoomStep);
				}
				catch (ArgumentOutOfRangeException)
				{
					// If SetField raises ArgumentOutOfRangeException for the value, the step falls
					// back to 1.
					isDirtyModelAfterMonitorZoomMaxChange = NotifyPropertyChangedHelper.SetField(ref _monitorZoomStep, 1m, PropertyChanged, this, () => MonitorZoomStep);
				}

				IsDirty |= isDirtyModelAfterMonitorZoomMaxChange;
			}
		}

		public bool IsVideoBufferFieldsSwapping
		{
			get { return _isVideoBufferFieldsSwapping; }
			set
			{
				IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isVideoBufferFieldsSwapping, value, PropertyChanged, this, () => IsVideoBufferFieldsSwapping);
			}
		}

		public bool IsCUDAEnabled
		{
			get { return _isCUDAEnabled; }
			set
			{
				IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isCUDAEnabled, value, PropertyChanged, this, () => IsCUDAEnabled);
			}
		}

		public bool IsLayoutGradualIncreaseEnabled
		{
			get { return _isLayoutGradualIncrease; }
			set
			{
				IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isLayoutGradualIncrease, value, PropertyChanged, this, () => IsLayoutGradualIncreaseEnabled);
			}
		}

		public Priority ProcessPriority
		{
			get { return _processPriority; }
			set
			{
				IsDirty |= NotifyPropertyChangedHelper.SetField(ref _processPriority, value, PropertyChanged, this, () => ProcessPriority);
			}
		}

		public VideoAnalogOut UseVideoAnalogOut
		{
			get { return _useVideoAnalogOut; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _useVideoAnalogOut, value, PropertyChanged, this, () => UseVideoAnalogOut); }
		}

		public bool IsVirtualGrabberEnabled
		{
			get { return _isVirtualGrabberEnabled; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _isVirtualGrabberEnabled, value, PropertyChanged, this, () => IsVirtualGrabberEnabled); }
		}

		public int RecordTime
		{
			get { return _recordTime; }
			set { IsDirty |= NotifyPropertyChangedHelper.SetField(ref _recordTime, value, PropertyChanged, this, () => RecordTime); }
		}

		public TweakiDataSet.CamerasDataTable CompressionTable
		{
			get { return _compressionTable; }
		}

		public void RemoveIndexFiles()
		{
			try
			{
				// Lazily selects every file under VIDEO\INDEX\ at the root of each ready fixed
				// drive where that folder exists. The query runs inside the foreach, so an
				// enumeration error lands in the outer catch after earlier files have already been
				// deleted.
				IEnumerable<string> indexFiles = from drive in DriveInfo.GetDrives() where drive.IsReady && drive.DriveType == DriveType.Fixed
				                                 select Path.Combine(drive.Name, @"VIDEO\INDEX\") into indexFolder where Directory.Exists(indexFolder)
				                                 from file in DirectoryHelper.GetAllFiles(indexFolder) select file;
				foreach (string file in indexFiles)
				{
					try
					{
						// A failed delete is logged, and the loop goes on to the next file.
						File.Delete(file);
					}
					catch (Exception ex)
					{
						string message = string.Format("Failed to delete index file: {0}", file);
						Program.Log.Error(ex, message);
					}
				}
			}
			catch (Exception ex)
			{
				Program.Log.Error(ex, "Failed to get list of index files.");
			}
		}

		#endregion IVideoSubsystemPageModel Members

		#endregion Properties

		#region Constructors

		public VideoSubsystemPageModel()
		{
			// Load later uses this binding to bind properties, and Save uses it to write them.
			_registryBinding = new RegistryBinding(this, false);
			// Adding, changing or deleting camera rows marks the model dirty; RowDeleted shares
			// the same handler.
			CompressionTable.RowChanged += compressionTableRowChanged;
			CompressionTable.RowDeleted += compressionTableRowChanged;
		}

		#endregion Constructors

		#region Methods

		private void compressionTableRowChanged(object sender, DataRowChangeEventArgs e)
		{
			// Events with Action Nothing don't alter the data, so they leave IsDirty unchanged.
			if (e.Action != DataRowAction.Nothing)
				IsDirty = true;
		}

		#endregion Methods

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Every setter passes this event to SetField to raise change notifications.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion INotifyPropertyChanged Members
	}
}
