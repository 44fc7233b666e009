/*
 * Wraps a fingerprint acquisition device behind COM-visible enrollment interfaces. Callers list
 * devices with GetConnectedDevices, pass one identifier to SetActiveDevice, set coder, template
 * format, timeout and threshold options, then call Enroll. Enroll either acquires and encodes one
 * image, or acquires three, encodes each, builds a consolidated template and scores every pair
 * with the Authenticator to report a matching score and best image. Options are copied into fields
 * and into the shared Coder and AcquisitionDevice instances that both enrollment paths read.
 * Device callbacks reach callers through Fire* methods that re-raise this class's own events, and
 * library exceptions are translated into the module's exception types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Morpho.MorphoAcquisition;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// COM exposes only the listed interfaces (ClassInterfaceType.None), with IEnrollmentDevice2 as
	/// the default, and the Guid is the class's COM identity, so changing it changes the identity
	/// COM clients see.
	/// </summary>
	[ComVisible(true)]
	[Guid("158A42BA-C7A8-4CC1-9A7D-0DA165E16FE7")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IEnrollmentDevice2))]
	public class BelveTiaDevice : IEnrollmentDevice, IEnrollmentDevice2, IDisposable
	{
		/// <summary>
		/// Written by SetTimeout, but GetTimeout reads the device's value rather than this field.
		/// </summary>
		private ushort m_Timeout;

		private bool m_Consolidation;

		private bool m_JuvenileMode;

		private Morpho.MorphoAcquisition.CoderAlgorithm m_CoderAlgorithm;

		/// <summary>
		/// Written by SetDisplayHandle; GetDisplayHandle reads the handle back from the device
		/// instead of from here.
		/// </summary>
		private IntPtr m_DisplayHandle;

		/// <summary>
		/// Holds only the serial number cut out of the active identifier; both Enroll paths pass it
		/// to the device and refuse to run while it is null or empty.
		/// </summary>
		private string m_ActiveDevice;

		/// <summary>
		/// Holds the full identifier string accepted by SetActiveDevice, returned unchanged by
		/// GetActiveDevice.
		/// </summary>
		private string m_ActiveDeviceIdentifier;

		/// <summary>
		/// Keeps the caller's TemplateFormat value, which is copied into each EnrollmentResult,
		/// while m_Coder holds the matching coder-side format.
		/// </summary>
		private Morpho.MorphoAcquisition.TemplateFormat m_TemplateType;

		private Morpho.MorphoAcquisition.FingerEventHandler m_FingerEventHandler;

		private EnrollmentEventHandler m_EnrolmentEventHandler;

		private Morpho.MorphoAcquisition.QualityEventHandler m_QualityEventHandler;

		private Morpho.MorphoAcquisition.ImageEventHandler m_ImageEventHandler;

		private readonly AcquisitionDevice m_AcquisitionDevice;

		private readonly Authenticator m_Authenticator;

		private Coder m_Coder;

		private SecurityLevel m_SecurityLevel;

		private int m_LiveQualityThreshold;

		public virtual event Morpho.MorphoAcquisition.FingerEventHandler FingerEvent
		{
			// Synchronized accessors lock on the instance, so concurrent add and remove calls
			// cannot lose a handler while the delegate chain is rebuilt.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_FingerEventHandler = (Morpho.MorphoAcquisition.FingerEventHandler)Delegate.Combine(m_FingerEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_FingerEventHandler = (Morpho.MorphoAcquisition.FingerEventHandler)Delegate.Remove(m_FingerEventHandler, value);
			}
		}

		public virtual event EnrollmentEventHandler EnrolmentEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_EnrolmentEventHandler = (EnrollmentEventHandler)Delegate.Combine(m_EnrolmentEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_EnrolmentEventHandler = (EnrollmentEventHandler)Delegate.Remove(m_EnrolmentEventHandler, value);
			}
		}

		public virtual event Morpho.MorphoAcquisition.QualityEventHandler QualityEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_QualityEventHandler = (Morpho.MorphoAcquisition.QualityEventHandler)Delegate.Combine(m_QualityEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_QualityEventHandler = (Morpho.MorphoAcquisition.QualityEventHandler)Delegate.Remove(m_QualityEventHandler, value);
			}
		}

		public virtual event Morpho.MorphoAcquisition.ImageEventHandler ImageEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_ImageEventHandler = (Morpho.MorphoAcquisition.ImageEventHandler)Delegate.Combine(m_ImageEventHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_ImageEventHandler = (Morpho.MorphoAcquisition.ImageEventHandler)Delegate.Remove(m_ImageEventHandler, value);
			}
		}

		[SpecialName]
		protected virtual void raise_FingerEvent(int value0)
		{
			// Copying the delegate to a local first means a handler removed on another thread
			// between the null check and the call cannot cause a null invocation.
			Morpho.MorphoAcquisition.FingerEventHandler fingerEvent = m_FingerEventHandler;
			if (fingerEvent != null)
			{
				fingerEvent(value0);
			}
		}

		[SpecialName]
		protected virtual void raise_EnrolmentEvent(int value0)
		{
			EnrollmentEventHandler enrolmentEvent = m_EnrolmentEventHandler;
			if (enrolmentEvent != null)
			{
				enrolmentEvent(value0);
			}
		}

		[SpecialName]
		protected virtual void raise_QualityEvent(byte value0)
		{
			Morpho.MorphoAcquisition.QualityEventHandler qualityEvent = m_QualityEventHandler;
			if (qualityEvent != null)
			{
				qualityEvent(value0);
			}
		}

		[SpecialName]
		protected virtual void raise_ImageEvent(byte[] value0, int value1, int value2, int value3)
		{
			Morpho.MorphoAcquisition.ImageEventHandler imageEvent = m_ImageEventHandler;
			if (imageEvent != null)
			{
				imageEvent(value0, value1, value2, value3);
			}
		}

		public virtual EnrollmentResult Enroll()
		{
			// Chooses the path from the consolidation flag: false acquires one image, true
			// acquires three and consolidates them.
			new EnrollmentResult();
			if (!m_Consolidation)
			{
				return Enroll_Without_Consolidation();
			}
			return Enroll_With_Consolidation();
		}

		public virtual void CancelAcquisition()
		{
			// A negative return code from the device is treated as failure and surfaces as
			// CancelAcquisitionException.
			if (m_AcquisitionDevice.CancelAcquisition() < 0)
			{
				throw new CancelAcquisitionException();
			}
		}

		public virtual void SetTimeout(ushort i_Timeout)
		{
			m_Timeout = i_Timeout;
			m_AcquisitionDevice.TimeOut = i_Timeout;
		}

		public virtual ushort GetTimeout()
		{
			// The cast to ushort keeps only the low 16 bits, so a device timeout above 65535 would
			// read back reduced.
			return (ushort)m_AcquisitionDevice.TimeOut;
		}

		public virtual void SetConsolidation([MarshalAs(UnmanagedType.U1)] bool i_Consolidation)
		{
			m_Consolidation = i_Consolidation;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetConsolidation()
		{
			return m_Consolidation;
		}

		public virtual string[] GetConnectedDevices()
		{
			// With zero devices the method returns null rather than an empty array.
			int deviceCount = m_AcquisitionDevice.GetNumberOfDevices();
			string[] devices = null;
			if (deviceCount != 0)
			{
				IAcquisitionDeviceInfo[] deviceInfos = m_AcquisitionDevice.EnumerateDevices();
				string[] identifiers = new string[deviceCount];
				int index = 0;
				// Each identifier starts as "USB;SerialNumber=<serial>". The upper-cased
				// Properties text is searched for MSO13, then CBM, then MSO, then FVP or FINGER
				// VP. The first hit appends ";Type=" followed by the rest of the text from that
				// match, or the fixed "FVP". With no hit, no Type part is added, and
				// SetActiveDevice will reject that identifier.
				if (0 < deviceCount)
				{
					// The loop indexes deviceInfos up to deviceCount - 1, so the enumeration must
					// return at least as many entries as GetNumberOfDevices reported.
					do
					{
						identifiers[index] = "USB" + ";" + "SerialNumber=" + deviceInfos[index].SerialNumber;
						// MSO13 is tested before the plain MSO branch, so the Type suffix starts
						// at "MSO13" whenever that text is present, even if an earlier "MSO"
						// occurs.
						if (deviceInfos[index].Properties.ToUpper().Contains("MSO13"))
						{
							identifiers[index] = identifiers[index] + ";" + "Type=" + deviceInfos[index].Properties.ToUpper().Substring(deviceInfos[index].Properties.ToUpper().IndexOf("MSO13"));
						}
						else if (deviceInfos[index].Properties.ToUpper().Contains("CBM"))
						{
							identifiers[index] = identifiers[index] + ";" + "Type=" + deviceInfos[index].Properties.ToUpper().Substring(deviceInfos[index].Properties.ToUpper().IndexOf("CBM"));
						}
						else if (deviceInfos[index].Properties.ToUpper().Contains("MSO"))
						{
							identifiers[index] = identifiers[index] + ";" + "Type=" + deviceInfos[index].Properties.ToUpper().Substring(deviceInfos[index].Properties.ToUpper().IndexOf("MSO"));
						}
						else if (deviceInfos[index].Properties.ToUpper().Contains("FVP") || deviceInfos[index].Properties.ToUpper().Contains("FINGER VP"))
						{
							identifiers[index] = identifiers[index] + ";" + "Type=FVP";
						}
						index = index + 1;
					}
					while (index < deviceCount);
					// Copies only non-null identifiers, in order, into the returned array. Every
					// slot was filled above, so in practice the result matches the identifiers
					// array.
					devices = new string[deviceCount];
					int count = 0;
					int position = 0;
					do
					{
						if (identifiers[position] != null)
						{
							devices[count] = identifiers[position];
							count = count + 1;
						}
						position = position + 1;
					}
					while (position < deviceCount);
				}
			}
			return devices;
		}

		public virtual void SetActiveDevice(string i_ActiveDeviceIdentifier)
		{
			if (string.IsNullOrEmpty(i_ActiveDeviceIdentifier))
			{
				throw new NULLParameterException();
			}
			// Accepts only identifiers shaped like GetConnectedDevices output and carrying a Type
			// of MSO (which also covers MSO13), CBM, FVP or DFR-500. Anything else throws
			// InvalidParameterException, and the stored device is left unchanged.
			if (i_ActiveDeviceIdentifier.StartsWith("USB;SerialNumber=") && (i_ActiveDeviceIdentifier.Contains(";" + "Type=MSO") || i_ActiveDeviceIdentifier.Contains(";" + "Type=CBM") || i_ActiveDeviceIdentifier.Contains(";" + "Type=FVP") || i_ActiveDeviceIdentifier.Contains(";" + "Type=DFR-500")))
			{
				m_ActiveDeviceIdentifier = i_ActiveDeviceIdentifier;
				// Takes the text between the first and second '=' and keeps what precedes the next
				// ';'. For example, "USB;SerialNumber=ABC;Type=MSO300" splits into
				// "USB;SerialNumber", "ABC;Type" and "MSO300", so the active device becomes "ABC".
				string[] parts = i_ActiveDeviceIdentifier.Split('=')[1].Split(';');
				m_ActiveDevice = parts[0];
				return;
			}
			throw new InvalidParameterException();
		}

		public virtual string GetActiveDevice()
		{
			return m_ActiveDeviceIdentifier;
		}

		public virtual void SetCoderAlgorithm(Morpho.MorphoAcquisition.CoderAlgorithm i_CoderAlgorithm)
		{
			// PK_MSO_COMP is refused outright. V6, V9 and V10 are written both to the coder, using
			// its own CoderAlgorithm enum, and to the field. Any other value changes nothing.
			if (i_CoderAlgorithm == Morpho.MorphoAcquisition.CoderAlgorithm.PK_MSO_COMP)
			{
				throw new InvalidParameterException();
			}
			if (i_CoderAlgorithm == Morpho.MorphoAcquisition.CoderAlgorithm.V6)
			{
				m_Coder.CoderAlgorithm = CoderAlgorithm.V6;
				m_CoderAlgorithm = Morpho.MorphoAcquisition.CoderAlgorithm.V6;
			}
			else if (i_CoderAlgorithm == Morpho.MorphoAcquisition.CoderAlgorithm.V9)
			{
				m_Coder.CoderAlgorithm = CoderAlgorithm.V9;
				m_CoderAlgorithm = Morpho.MorphoAcquisition.CoderAlgorithm.V9;
			}
			else if (i_CoderAlgorithm == Morpho.MorphoAcquisition.CoderAlgorithm.V10)
			{
				m_Coder.CoderAlgorithm = CoderAlgorithm.V10;
				m_CoderAlgorithm = Morpho.MorphoAcquisition.CoderAlgorithm.V10;
			}
		}

		public virtual Morpho.MorphoAcquisition.CoderAlgorithm GetCoderAlgorithm()
		{
			return m_CoderAlgorithm;
		}

		public virtual void SetDisplayHandle(IntPtr i_Handle)
		{
			// The device's Display is what GetDisplayHandle returns; the field only keeps a copy.
			m_AcquisitionDevice.Display = i_Handle;
			m_DisplayHandle = i_Handle;
		}

		public virtual IntPtr GetDisplayHandle()
		{
			return m_AcquisitionDevice.Display;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetJuvenileMode()
		{
			return m_JuvenileMode;
		}

		public virtual void SetJuvenileMode([MarshalAs(UnmanagedType.U1)] bool i_JuvenileMode)
		{
			m_JuvenileMode = i_JuvenileMode;
			// The coder receives juvenile mode immediately, so it applies to the next Enroll.
			m_Coder.JuvenileMode = i_JuvenileMode;
		}

		public virtual void SetTemplateFormat(Morpho.MorphoAcquisition.TemplateFormat i_TemplateFormat)
		{
			// PKS throws with a message. The eight supported formats each map to a coder-side
			// format, for example PK_COMP to Morpho_CFV and ISO_FMR to ISO_19794_2. Unlisted
			// values are ignored and both coder and field keep their previous format.
			if (i_TemplateFormat == Morpho.MorphoAcquisition.TemplateFormat.PKS)
			{
				throw new InvalidParameterException("Invalid Template Format");
			}
			if (i_TemplateFormat == Morpho.MorphoAcquisition.TemplateFormat.PK_COMP)
			{
				m_Coder.TemplateFormat = TemplateFormat.Morpho_CFV;
				m_TemplateType = Morpho.MorphoAcquisition.TemplateFormat.PK_COMP;
			}
			else if (i_TemplateFormat == Morpho.MorphoAcquisition.TemplateFormat.PK_UNCOMP)
			{
				m_Coder.TemplateFormat = TemplateFormat.Morpho_PkMat;
				m_TemplateType = Morpho.MorphoAcquisition.TemplateFormat.PK_UNCOMP;
			}
			else if (i_TemplateFormat == Morpho.MorphoAcquisition.TemplateFormat.PK_COMP_V2)
			{
				m_Coder.TemplateFormat = TemplateFormat.Morpho_PkCompV2;
				m_TemplateType = Morpho.MorphoAcquisition.TemplateFormat.PK_COMP_V2;
			}
			else if (i_TemplateFormat == Morpho.MorphoAcquisition.TemplateFormat.PKL_COMP)
			{
				m_Coder.TemplateFormat = TemplateFormat.Morpho_PkLite;
				m_TemplateType = Morpho.MorphoAcquisition.TemplateFormat.PKL_COMP;
			}
			else if (i_TemplateFormat == Morpho.MorphoAcquisition.TemplateFormat.ANSI_378)
			{
				m_Coder.TemplateFormat = TemplateFormat.ANSI_378;
				m_TemplateType = Morpho.MorphoAcquisition.TemplateFormat.ANSI_378;
			}
			else if (i_TemplateFormat == Morpho.MorphoAcquisition.TemplateFormat.ISO_FMR)
			{
				m_Coder.TemplateFormat = TemplateFormat.ISO_19794_2;
				m_TemplateType = Morpho.MorphoAcquisition.TemplateFormat.ISO_FMR;
			}
			else if (i_TemplateFormat == Morpho.MorphoAcquisition.TemplateFormat.ISO_FMC_CF_NS)
			{
				m_Coder.TemplateFormat = TemplateFormat.ISO_19794_2_CF_NS;
				m_TemplateType = Morpho.MorphoAcquisition.TemplateFormat.ISO_FMC_CF_NS;
			}
			else if (i_TemplateFormat == Morpho.MorphoAcquisition.TemplateFormat.ISO_FMC_CF_CS)
			{
				m_Coder.TemplateFormat = TemplateFormat.ISO_19794_2_CF_CS;
				m_TemplateType = Morpho.MorphoAcquisition.TemplateFormat.ISO_FMC_CF_CS;
			}
		}

		public virtual Morpho.MorphoAcquisition.TemplateFormat GetTemplateFormat()
		{
			return m_TemplateType;
		}

		public virtual void RegisterFingerEvent(Morpho.MorphoAcquisition.FingerEventHandler FingerEvent)
		{
			// Each call also subscribes FireFingerEvent to the device once more, and Unregister
			// removes one such subscription. Register and Unregister calls therefore need to be
			// paired, or the device will forward each event several times.
			this.FingerEvent += FingerEvent;
			m_AcquisitionDevice.FingerEvent += new FingerEventHandler(FireFingerEvent);
		}

		public virtual void UnregisterFingerEvent(Morpho.MorphoAcquisition.FingerEventHandler FingerEvent)
		{
			this.FingerEvent -= FingerEvent;
			m_AcquisitionDevice.FingerEvent -= new FingerEventHandler(FireFingerEvent);
		}

		public virtual void RegisterEnrollmentEvent(EnrollmentEventHandler EnrollmentEvent)
		{
			EnrolmentEvent += EnrollmentEvent;
			// Same pairing rule as the finger event: each call adds one more FireEnrolmentEvent
			// subscription on the device.
			m_AcquisitionDevice.EnrolmentEvent += new EnrolmentEventHandler(FireEnrolmentEvent);
		}

		public virtual void UnregisterEnrollmentEvent(EnrollmentEventHandler EnrollmentEvent)
		{
			EnrolmentEvent -= EnrollmentEvent;
			m_AcquisitionDevice.EnrolmentEvent -= new EnrolmentEventHandler(FireEnrolmentEvent);
		}

		public virtual void RegisterQualityEvent(Morpho.MorphoAcquisition.QualityEventHandler QualityEvent)
		{
			this.QualityEvent += QualityEvent;
			// Same pairing rule as the finger event, for FireQualityEvent on the device.
			m_AcquisitionDevice.QualityEvent += new QualityEventHandler(FireQualityEvent);
		}

		public virtual void UnregisterQualityEvent(Morpho.MorphoAcquisition.QualityEventHandler QualityEvent)
		{
			this.QualityEvent -= QualityEvent;
			m_AcquisitionDevice.QualityEvent -= new QualityEventHandler(FireQualityEvent);
		}

		public virtual void RegisterImageEvent(Morpho.MorphoAcquisition.ImageEventHandler ImageEvent)
		{
			this.ImageEvent += ImageEvent;
			// Same pairing rule as the finger event, for FireImageEvent on the device.
			m_AcquisitionDevice.ImageEvent += new ImageEventHandler(FireImageEvent);
		}

		public virtual void UnregisterImageEvent(Morpho.MorphoAcquisition.ImageEventHandler ImageEvent)
		{
			this.ImageEvent -= ImageEvent;
			m_AcquisitionDevice.ImageEvent -= new ImageEventHandler(FireImageEvent);
		}

		public virtual void FireFingerEvent(int status)
		{
			// Translates device status codes 0 to 11 into the public FingerEventStatus values; any
			// other code is forwarded as -1.
			raise_FingerEvent((int)(status switch
			{
				0 => FingerEventStatus.NO_FINGER, 
				1 => FingerEventStatus.NOT_PRESENT, 
				2 => FingerEventStatus.TOO_DRY, 
				3 => FingerEventStatus.TOO_FAST, 
				4 => FingerEventStatus.TOO_HIGH, 
				5 => FingerEventStatus.TOO_LEFT, 
				6 => FingerEventStatus.TOO_LOW, 
				7 => FingerEventStatus.TOO_RIGHT, 
				8 => FingerEventStatus.TOO_SKEWED, 
				9 => FingerEventStatus.TOO_SLOW, 
				10 => FingerEventStatus.TOO_SMALL, 
				11 => FingerEventStatus.TOO_STRANGE, 
				_ => (FingerEventStatus)(-1), 
			}));
		}

		public virtual void FireEnrolmentEvent(int captureIndex)
		{
			// Passes the device's capture index through unchanged.
			raise_EnrolmentEvent(captureIndex);
		}

		public virtual void FireQualityEvent(byte quality)
		{
			raise_QualityEvent(quality);
		}

		public virtual void FireImageEvent(byte[] buffer, int width, int height, int resolution)
		{
			raise_ImageEvent(buffer, width, height, resolution);
		}

		public virtual SecurityLevel GetSecurityLevel()
		{
			return m_SecurityLevel;
		}

		public virtual void SetSecurityLevel(SecurityLevel i_e_SecurityLevel)
		{
			m_SecurityLevel = i_e_SecurityLevel;
		}

		[Obsolete("BelveTiaDevice.GetEnrollmentSecurityLevel has been deprecated. Please investigate the use of BelveTiaDevice.GetSecurityLevel instead.")]
		[ComVisible(false)]
		public virtual EnrollmentSecurityLevel GetEnrollmentSecurityLevel()
		{
			// Fails with ArgumentException when the stored level has no equally numbered
			// EnrollmentSecurityLevel member, rather than returning an undefined value.
			int level = (int)GetSecurityLevel();
			if (!Enum.IsDefined(typeof(EnrollmentSecurityLevel), level))
			{
				throw new ArgumentException("SecurityLevel value could not be cast to a EnrollmentSecurityLevel valid value");
			}
			return (EnrollmentSecurityLevel)level;
		}

		[Obsolete("BelveTiaDevice.SetEnrollmentSecurityLevel has been deprecated. Please investigate the use of BelveTiaDevice.SetSecurityLevel instead.")]
		[ComVisible(false)]
		public virtual void SetEnrollmentSecurityLevel(EnrollmentSecurityLevel i_e_EnrollmentSecurityLevel)
		{
			// Converts by numeric value, so only levels whose integer also exists in SecurityLevel
			// are accepted.
			if (!Enum.IsDefined(typeof(SecurityLevel), (int)i_e_EnrollmentSecurityLevel))
			{
				throw new ArgumentException("EnrollmentSecurityLevel value could not be cast to a SecurityLevel valid value");
			}
			SetSecurityLevel((SecurityLevel)i_e_EnrollmentSecurityLevel);
		}

		[ComVisible(false)]
		[Obsolete("BelveTiaDevice.GetSecurityLevelCompatibility has been deprecated. Please investigate the use of BelveTiaDevice.GetSecurityLevel instead.")]
		public virtual int GetSecurityLevelCompatibility()
		{
			// Collapses the level to two values: Low gives 0 and every other level gives 1.
			if (GetSecurityLevel() == SecurityLevel.Low)
			{
				return 0;
			}
			return 1;
		}

		[ComVisible(false)]
		[Obsolete("BelveTiaDevice.SetSecurityLevelCompatibility has been deprecated. Please investigate the use of BelveTiaDevice.SetSecurityLevel instead.")]
		public virtual void SetSecurityLevelCompatibility(int i_i_SecurityLevelCompatibility)
		{
			// Any nonzero value sets Medium and zero sets Low. A round trip is lossy: after
			// SetSecurityLevel(High), the getter returns 1, and writing that 1 back stores Medium.
			if (i_i_SecurityLevelCompatibility != 0)
			{
				SetSecurityLevel(SecurityLevel.Medium);
			}
			else
			{
				SetSecurityLevel(SecurityLevel.Low);
			}
		}

		public virtual int GetLiveQualityThreshold()
		{
			return m_LiveQualityThreshold;
		}

		public virtual int GetQualityThreshold()
		{
			// Shares one threshold with the live setting; there is no separate stored value.
			return GetLiveQualityThreshold();
		}

		public virtual void SetLiveQualityThreshold(int i_LiveQualityThreshold)
		{
			m_LiveQualityThreshold = i_LiveQualityThreshold;
			// The device receives the threshold at once, so it takes effect on the next
			// acquisition.
			m_AcquisitionDevice.LiveQualityThreshold = i_LiveQualityThreshold;
		}

		private int MaxScore(int i_MatchingI1I2, int i_MatchingI1I3, int i_MatchingI2I3)
		{
			return Math.Max(Math.Max(i_MatchingI1I2, i_MatchingI1I3), i_MatchingI2I3);
		}

		/// <summary>
		/// Returns a pair code that GetBestImageIndex reads: 2 for images 1 and 2, 3 for images 1
		/// and 3, 6 for images 2 and 3. Ties go to the pair tested first. For scores 50, 80 and 80
		/// the maximum is 80; it first equals the 1-3 score, so the result is 3.
		/// </summary>
		private int GetBestPair(int i_MatchingI1I2, int i_MatchingI1I3, int i_MatchingI2I3)
		{
			int maxScore = Math.Max(Math.Max(i_MatchingI1I2, i_MatchingI1I3), i_MatchingI2I3);
			if (maxScore == i_MatchingI1I2)
			{
				return 2;
			}
			if (maxScore == i_MatchingI1I3)
			{
				return 3;
			}
			if (maxScore == i_MatchingI2I3)
			{
				return 6;
			}
			return -1;
		}

		/// <summary>
		/// Returns the 1-based index of the higher-quality image in the chosen pair, with ties
		/// going to the lower index. For pair 6 with second and third qualities of 70 and 70, the
		/// result is 2. Unknown pair codes give -1.
		/// </summary>
		private int GetBestImageIndex(int BestPair, int FirstImageQuality, int SecondImageQuality, int ThirdImageQuality)
		{
			if (BestPair == 2)
			{
				if (FirstImageQuality < SecondImageQuality)
				{
					return 2;
				}
				return 1;
			}
			if (BestPair == 3)
			{
				if (FirstImageQuality < ThirdImageQuality)
				{
					return 3;
				}
				return 1;
			}
			if (BestPair == 6)
			{
				if (SecondImageQuality < ThirdImageQuality)
				{
					return 3;
				}
				return 2;
			}
			return -1;
		}

		private EnrollmentResult Enroll_With_Consolidation()
		{
			ICoderResult firstCoderResult = null;
			ICoderResult secondCoderResult = null;
			ICoderResult thirdCoderResult = null;
			IConsolidationResult consolidationResult = null;
			IConsolidatedAcquisitionResult result = null;
			ImageBuffer[] images = new ImageBuffer[3];
			EnrollmentResult enrollmentResult = new EnrollmentResult();
			int score12 = 0;
			int score13 = 0;
			int score23 = 0;
			try
			{
				// A Coder is built and discarded here. An exception whose message mentions
				// "license" becomes LicenseException; any other exception is swallowed and
				// enrollment continues.
				new Coder();
			}
			catch (Exception ex)
			{
				if (ex.Message.Contains("license"))
				{
					throw new Morpho.MorphoAcquisition.LicenseException("The VERIF license was not found.");
				}
			}
			// The active device must have been set through SetActiveDevice before enrolling.
			if (string.IsNullOrEmpty(m_ActiveDevice))
			{
				throw new NULLParameterException("Active device is null");
			}
			AcquisitionError acquisitionError = AcquisitionError.UNKNOWN;
			try
			{
				result = m_AcquisitionDevice.AcquireConsolidated(m_ActiveDevice);
				acquisitionError = (AcquisitionError)result.Status;
				// Status is filled in before the switch, so the early return for empty images
				// still reports the device outcome.
				enrollmentResult.Status = AcquisitionStatusConverter.ToEnrollmentStatus(acquisitionError);
			}
			catch (Exception ex)
			{
				if (ex.ToString().Contains("license"))
				{
					throw new Morpho.MorphoAcquisition.LicenseException("The VERIF license was not found.");
				}
				throw new CommunicationException();
			}
			// Timeout, finger mismatch and abort throw. Every other status, including non-success
			// codes, falls through to image processing.
			switch (acquisitionError)
			{
			case AcquisitionError.ERROR_TIMEOUT:
				throw new Morpho.MorphoAcquisition.TimeoutException();
			case AcquisitionError.ERROR_FINGERS_NO_MATCH:
				throw new EnrollmentException();
			case AcquisitionError.ERROR_CMDE_ABORTED:
				throw new CancelAcquisitionException();
			default:
			{
				int threshold = 2;
				ImageBuffer imageBuffer = new ImageBuffer();
				// All three buffers take the single width and height reported for the consolidated
				// acquisition.
				imageBuffer.Height = result.Height;
				imageBuffer.Width = result.Width;
				imageBuffer.Image = result.ImageBuffer1;
				images[0] = imageBuffer;
				ImageBuffer imageBuffer2 = new ImageBuffer();
				imageBuffer2.Height = result.Height;
				imageBuffer2.Width = result.Width;
				imageBuffer2.Image = result.ImageBuffer2;
				images[1] = imageBuffer2;
				ImageBuffer imageBuffer3 = new ImageBuffer();
				imageBuffer3.Height = result.Height;
				imageBuffer3.Width = result.Width;
				imageBuffer3.Image = result.ImageBuffer3;
				images[2] = imageBuffer3;
				enrollmentResult.ImageList = images;
				// If any of the three images is empty, the result is returned with Status and
				// images but without template, scores or best index.
				if (images[0].Image.Length == 0 || images[1].Image.Length == 0 || images[2].Image.Length == 0)
				{
					return enrollmentResult;
				}
				try
				{
					firstCoderResult = m_Coder.Enroll(images[0].Image, images[0].Width, images[0].Height, threshold);
					secondCoderResult = m_Coder.Enroll(images[1].Image, images[1].Width, images[1].Height, threshold);
					thirdCoderResult = m_Coder.Enroll(images[2].Image, images[2].Width, images[2].Height, threshold);
				}
				catch (Exception ex)
				{
					// During encoding, any exception whose text contains the digit 6 is reported
					// as LicenseException, and others as CoderException.
					if (ex.ToString().Contains(6.ToString()))
					{
						throw new Morpho.MorphoAcquisition.LicenseException("The VERIF license was not found.");
					}
					throw new CoderException();
				}
				try
				{
					// The consolidated template is built from the three raw images and the first
					// image's dimensions. An exception thrown here becomes ConsolidationException,
					// while a completed call that reports failure becomes FingersNoMatchException.
					consolidationResult = m_Coder.EnrollConsolidated(images[0].Image, images[1].Image, images[2].Image, images[0].Width, images[0].Height, threshold);
				}
				catch (Exception)
				{
					throw new ConsolidationException();
				}
				if (!consolidationResult.Success)
				{
					throw new FingersNoMatchException();
				}
				enrollmentResult.Template = consolidationResult.Template;
				enrollmentResult.TemplateQuality = consolidationResult.Quality;
				Converter converter = new Converter();
				// Each single-image template is converted from the coder's current format to
				// Morpho_CFV before the pairwise authentication below.
				byte[] firstTemplate = converter.Convert(firstCoderResult.Template, m_Coder.TemplateFormat, 0, TemplateFormat.Morpho_CFV);
				byte[] secondTemplate = converter.Convert(secondCoderResult.Template, m_Coder.TemplateFormat, 0, TemplateFormat.Morpho_CFV);
				byte[] thirdTemplate = converter.Convert(thirdCoderResult.Template, m_Coder.TemplateFormat, 0, TemplateFormat.Morpho_CFV);
				try
				{
					score12 = m_Authenticator.Authenticate(firstTemplate, secondTemplate);
					score13 = m_Authenticator.Authenticate(firstTemplate, thirdTemplate);
					score23 = m_Authenticator.Authenticate(secondTemplate, thirdTemplate);
				}
				catch (Exception ex)
				{
					if (ex.ToString().Contains("license"))
					{
						throw new Morpho.MorphoAcquisition.LicenseException("The VERIF license was not found.");
					}
					throw new CoderException();
				}
				// The matching score is the best of the three pairwise scores. The best image is
				// the higher-quality member of the pair that produced it.
				int matchingScore = MaxScore(score12, score13, score23);
				int bestPair = GetBestPair(score12, score13, score23);
				int thirdQuality = Convert.ToInt32(thirdCoderResult.Quality);
				int secondQuality = Convert.ToInt32(secondCoderResult.Quality);
				int firstQuality = Convert.ToInt32(firstCoderResult.Quality);
				int bestImageIndex = GetBestImageIndex(bestPair, firstQuality, secondQuality, thirdQuality);
				enrollmentResult.MatchingScore = matchingScore;
				enrollmentResult.BestImageIndex = bestImageIndex;
				enrollmentResult.TemplateFormat = m_TemplateType;
				// GC.KeepAlive keeps this instance, and the device and coder objects it owns,
				// reachable until the result is complete.
				GC.KeepAlive(this);
				return enrollmentResult;
			}
			}
		}

		private EnrollmentResult Enroll_Without_Consolidation()
		{
			EnrollmentResult enrollmentResult = new EnrollmentResult();
			ICoderResult coderResult = null;
			IAcquisitionResult acquisitionResult = null;
			ImageBuffer[] images = new ImageBuffer[1];
			try
			{
				new Coder();
			}
			catch (Exception ex)
			{
				if (ex.Message.Contains("license"))
				{
					throw new Morpho.MorphoAcquisition.LicenseException("The VERIF license was not found.");
				}
			}
			// When no active device is set, the whole body is skipped and NULLParameterException
			// is thrown at the end.
			if (!string.IsNullOrEmpty(m_ActiveDevice))
			{
				AcquisitionError acquisitionError = AcquisitionError.UNKNOWN;
				try
				{
					acquisitionResult = m_AcquisitionDevice.Acquire(m_ActiveDevice);
					acquisitionError = (AcquisitionError)acquisitionResult.Status;
					enrollmentResult.Status = AcquisitionStatusConverter.ToEnrollmentStatus(acquisitionError);
				}
				catch (Exception ex)
				{
					if (ex.ToString().Contains("license"))
					{
						throw new Morpho.MorphoAcquisition.LicenseException("The VERIF license was not found.");
					}
					throw new CommunicationException();
				}
				// Unlike the consolidated path, there is no finger-mismatch case here; only
				// timeout and abort throw.
				switch (acquisitionError)
				{
				case AcquisitionError.ERROR_TIMEOUT:
					throw new Morpho.MorphoAcquisition.TimeoutException();
				case AcquisitionError.ERROR_CMDE_ABORTED:
					throw new CancelAcquisitionException();
				default:
				{
					int threshold = 2;
					ImageBuffer imageBuffer = new ImageBuffer();
					imageBuffer.Height = acquisitionResult.Height;
					imageBuffer.Width = acquisitionResult.Width;
					imageBuffer.Image = acquisitionResult.ImageBuffer;
					images[0] = imageBuffer;
					enrollmentResult.ImageList = images;
					// An empty image returns early with Status and the image list but no template.
					if (images[0].Image.Length == 0)
					{
						return enrollmentResult;
					}
					try
					{
						coderResult = m_Coder.Enroll(images[0].Image, images[0].Width, images[0].Height, threshold);
					}
					catch (Exception ex)
					{
						if (ex.ToString().Contains(6.ToString()))
						{
							throw new Morpho.MorphoAcquisition.LicenseException("The VERIF license was not found.");
						}
						throw new CoderException();
					}
					enrollmentResult.Template = coderResult.Template;
					enrollmentResult.TemplateQuality = coderResult.Quality;
					new Converter().Convert(coderResult.Template, m_Coder.TemplateFormat, 0, TemplateFormat.Morpho_CFV);
					// With a single capture there is no pair to score, so the matching score is
					// fixed at 0 and image 1 is reported as best.
					enrollmentResult.MatchingScore = 0;
					enrollmentResult.BestImageIndex = 1;
					enrollmentResult.TemplateFormat = m_TemplateType;
					GC.KeepAlive(this);
					return enrollmentResult;
				}
				}
			}
			throw new NULLParameterException();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The device is disposed in a finally block, so it is released even if disposing the
			// Authenticator throws.
			if (disposing)
			{
				try
				{
					((IDisposable)m_Authenticator).Dispose();
				}
				finally
				{
					((IDisposable)m_AcquisitionDevice).Dispose();
				}
			}
		}

		public void Dispose()
		{
			// Disposes the owned objects and suppresses finalization.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public void Reserved()
		{
		}
	}
}
