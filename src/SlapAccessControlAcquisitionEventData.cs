namespace Obbemex.BelveTia
{
	/// <summary>
	/// SlapAccessControlAcquisitionEventData represents event data for the internal detection algorithm result in Access Control Acquisition API
	/// </summary>
	public class SlapAccessControlAcquisitionEventData : ISlapAccessControlAcquisitionEventData
	{
		/// <summary>
		/// Capture started event data
		/// </summary>
		private ISlapEventSetAndPriorityData _capture_started;
    
		/// <summary>
		/// Presence detected event data
		/// </summary>
		private ISlapEventSetAndPriorityData _presence_detected;
    
		/// <summary>
		/// Image captured event data
		/// </summary>
		private ISlapEventSetAndPriorityData _image_captured;

		/// <summary>
		/// PreProc done event data
		/// </summary>
		private ISlapEventSetAndPriorityData _preproc_done;

		/// <summary>
		/// Coding Matching done event data
		/// </summary>
		private ISlapEventSetAndPriorityData _coding_matching_done;

		/// <summary>
		/// Low quality right thumb event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_right_thumb;

		/// <summary>
		/// Low quality right index event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_right_index;

		/// <summary>
		/// Low quality right middle event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_right_middle;

		/// <summary>
		/// Low quality right ring event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_right_ring;

		/// <summary>
		/// Low quality right little event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_right_little;

		/// <summary>
		/// Low quality left thumb event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_left_thumb;

		/// <summary>
		/// Low quality left index event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_left_index;

		/// <summary>
		/// Low quality left middle event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_left_middle;

		/// <summary>
		/// Low quality left ring event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_left_ring;

		/// <summary>
		/// Low quality left little event data
		/// </summary>
		private ISlapEventSetAndPriorityData _low_quality_left_little;

		/// <summary>
		/// Wrong finger number event data
		/// </summary>
		private ISlapEventSetAndPriorityData _wrong_finger_number;

		/// <summary>
		/// Duplicate finger event data
		/// </summary>
		private ISlapEventSetAndPriorityData _duplicate_finger;

		/// <summary>
		/// Inconsistent fingers event data
		/// </summary>
		private ISlapEventSetAndPriorityData _inconsistent_fingers;

		/// <summary>
		/// Device Dirty event data
		/// </summary>
		private ISlapEventSetAndPriorityData _device_dirty;

		/// <summary>
		/// Fake finger detected event data
		/// </summary>
		private ISlapEventSetAndPriorityData _fake_finger_detected;

		/// <summary>
		/// Hand Too Fast event data
		/// </summary>
		private ISlapEventSetAndPriorityData _hand_too_fast;

		/// <summary>
		/// Hand Too Inclined event data
		/// </summary>
		private ISlapEventSetAndPriorityData _hand_too_inclined;

		/// <summary>
		/// Hand Too Slow event data
		/// </summary>
		private ISlapEventSetAndPriorityData _hand_too_slow;

		/// <summary>
		/// Glass Scratched event data
		/// </summary>
		private ISlapEventSetAndPriorityData _glass_scratched;

		/// <summary>
		/// Hand Too Deep event data
		/// </summary>
		private ISlapEventSetAndPriorityData _hand_too_deep;

		/// <summary>
		/// Hand Not Deep Enough event data
		/// </summary>
		private ISlapEventSetAndPriorityData _hand_not_deep_enough;

		/// <summary>
		/// Temperature high event data
		/// </summary>
		private ISlapEventSetAndPriorityData _temperature_high;

		/// <summary>
		/// Temperature too high event data
		/// </summary>
		private ISlapEventSetAndPriorityData _temperature_too_high;

		/// <summary>
		/// Enrolment accepted event data
		/// </summary>
		private ISlapEventSetAndPriorityData _enrolment_accepted;

		/// <summary>
		/// Bad hand event data
		/// </summary>
		private ISlapEventSetAndPriorityData _bad_hand;

		/// <summary>
		/// Bad Wave Direction event data
		/// </summary>
		private ISlapEventSetAndPriorityData _bad_wave_direction;

		/// <summary>
		/// Force finger event data
		/// </summary>
		private ISlapEventSetAndPriorityData _force_finger;

		/// <summary>
		/// Number of Accepted Acquisitions event data
		/// </summary>
		private int _nb_accepted_acquisition;

		/// <summary>
		/// Number of Acquisitions event data
		/// </summary>
		private int _nb_acquisition;

	/// <summary>
	/// Create a SlapAccessControlAcquisitionEventData object.
	/// </summary>
	public SlapAccessControlAcquisitionEventData(ISlapEventSetAndPriorityData capture_started,
                                      ISlapEventSetAndPriorityData presence_detected,
                                      ISlapEventSetAndPriorityData image_captured,
                                      ISlapEventSetAndPriorityData preproc_done,
                                      ISlapEventSetAndPriorityData coding_matching_done,
                                      ISlapEventSetAndPriorityData low_quality_right_thumb,
                                      ISlapEventSetAndPriorityData low_quality_right_index,
                                      ISlapEventSetAndPriorityData low_quality_right_middle,
                                      ISlapEventSetAndPriorityData low_quality_right_ring,
                                      ISlapEventSetAndPriorityData low_quality_right_little,
                                      ISlapEventSetAndPriorityData low_quality_left_thumb,
                                      ISlapEventSetAndPriorityData low_quality_left_index,
                                      ISlapEventSetAndPriorityData low_quality_left_middle,
                                      ISlapEventSetAndPriorityData low_quality_left_ring,
                                      ISlapEventSetAndPriorityData low_quality_left_little,
                                      ISlapEventSetAndPriorityData wrong_finger_number,
                                      ISlapEventSetAndPriorityData duplicate_finger,
                                      ISlapEventSetAndPriorityData inconsistent_fingers,
                                      ISlapEventSetAndPriorityData device_dirty,
                                      ISlapEventSetAndPriorityData fake_finger_detected,
                                      ISlapEventSetAndPriorityData hand_too_fast,
                                      ISlapEventSetAndPriorityData hand_too_inclined,
                                      ISlapEventSetAndPriorityData hand_too_slow,
							          ISlapEventSetAndPriorityData glass_scratched,
                                      ISlapEventSetAndPriorityData hand_too_deep,
                                      ISlapEventSetAndPriorityData hand_not_deep_enough,
							          ISlapEventSetAndPriorityData temperature_high,
                                      ISlapEventSetAndPriorityData temperature_too_high,
                                      ISlapEventSetAndPriorityData enrolment_accepted,
                                      ISlapEventSetAndPriorityData bad_hand,
							          ISlapEventSetAndPriorityData force_finger,
							          ISlapEventSetAndPriorityData bad_wave_direction,
							          int nb_accepted_acquisition,
							          int nb_acquisition)
	{
		// Every field is set here and nowhere else, so an instance keeps the values it was built
		// with. Arguments are stored as given, with no null check: a null passed for any event
		// comes back as null from its property.
		_capture_started = capture_started;
		_presence_detected = presence_detected;
		_image_captured = image_captured;
		_preproc_done = preproc_done;
		_coding_matching_done = coding_matching_done;
		_low_quality_right_thumb = low_quality_right_thumb;
		_low_quality_right_index = low_quality_right_index;
		_low_quality_right_middle = low_quality_right_middle;
		_low_quality_right_ring = low_quality_right_ring;
		_low_quality_right_little = low_quality_right_little;
		_low_quality_left_thumb = low_quality_left_thumb;
		_low_quality_left_index = low_quality_left_index;
		_low_quality_left_middle = low_quality_left_middle;
		_low_quality_left_ring = low_quality_left_ring;
		_low_quality_left_little = low_quality_left_little;
		_wrong_finger_number = wrong_finger_number;
		_duplicate_finger = duplicate_finger;
		_inconsistent_fingers = inconsistent_fingers;
		_device_dirty = device_dirty;
		_fake_finger_detected = fake_finger_detected;
		_hand_too_fast = hand_too_fast;
		_hand_too_inclined = hand_too_inclined;
		_hand_too_slow = hand_too_slow;
		_glass_scratched = glass_scratched;
		_hand_too_deep = hand_too_deep;
		_hand_not_deep_enough = hand_not_deep_enough;
		_temperature_high = temperature_high;
		_temperature_too_high = temperature_too_high;
		_enrolment_accepted = enrolment_accepted;
		_bad_hand = bad_hand;
		// The constructor takes force_finger before bad_wave_direction, but the fields and
		// properties list them the other way round. Both have the same type, so a caller that
		// follows the property order swaps the two without any compile error. The assignments here
		// go by name, so they stay correct whichever order the lines are in.
		_bad_wave_direction = bad_wave_direction;
		_force_finger = force_finger;
		// The two counts come in the order accepted, then total, which is the reverse of the
		// properties below. Both are plain ints, so swapping them at a call site compiles
		// silently. Nothing here checks that the accepted count stays within the total, or that
		// either count is non-negative.
		_nb_accepted_acquisition = nb_accepted_acquisition;
		_nb_acquisition = nb_acquisition;
	}

		/// <summary>
		/// Capture started.
		/// </summary>
		/// <value>The capture started event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData CaptureStarted
		{
			// Each getter only returns the stored reference. Because the properties are virtual, a
			// subclass can return something else, so code that reads through this class cannot
			// assume it gets the constructor argument.
			get { return _capture_started; }
		}

		/// <summary>
		/// Presence detected.
		/// </summary>
		/// <value>The presence detected event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData PresenceDetected
		{
			get { return _presence_detected; }
		}

		/// <summary>
		/// Image captured.
		/// </summary>
		/// <value>The image captured event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData ImageCaptured
		{
			get { return _image_captured; }
		}

		/// <summary>
		/// PreProc done.
		/// </summary>
		/// <value>The preproc done event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData PreProcDone
		{
			get { return _preproc_done; }
		}

		/// <summary>
		/// Coding Matching done.
		/// </summary>
		/// <value>The Matching done event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData CodingMatchingDone
		{
			get { return _coding_matching_done; }
		}

		/// <summary>
		/// Low quality right thumb.
		/// </summary>
		/// <value>The low quality right thumb event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityRightThumb
		{
			get { return _low_quality_right_thumb; }
		}

		/// <summary>
		/// Low quality right index.
		/// </summary>
		/// <value>The low quality right index event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityRightIndex
		{
			get { return _low_quality_right_index; }
		}

		/// <summary>
		/// Low quality right middle.
		/// </summary>
		/// <value>The low quality right middle event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityRightMiddle
		{
			get { return _low_quality_right_middle; }
		}

		/// <summary>
		/// Low quality right ring.
		/// </summary>
		/// <value>The low quality right ring event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityRightRing
		{
			get { return _low_quality_right_ring; }
		}

		/// <summary>
		/// Low quality right little.
		/// </summary>
		/// <value>The low quality right little event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityRightLittle
		{
			get { return _low_quality_right_little; }
		}

		/// <summary>
		/// Low quality left thumb.
		/// </summary>
		/// <value>The low quality left thumb event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityLeftThumb
		{
			get { return _low_quality_left_thumb; }
		}

		/// <summary>
		/// Low quality left index.
		/// </summary>
		/// <value>The low quality left index event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityLeftIndex
		{
			get { return _low_quality_left_index; }
		}

		/// <summary>
		/// Low quality left middle.
		/// </summary>
		/// <value>The low quality left middle event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityLeftMiddle
		{
			get { return _low_quality_left_middle; }
		}

		/// <summary>
		/// Low quality left ring.
		/// </summary>
		/// <value>The low quality left ring event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityLeftRing
		{
			get { return _low_quality_left_ring; }
		}

		/// <summary>
		/// Low quality left little.
		/// </summary>
		/// <value>The low quality left little event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData LowQualityLeftLittle
		{
			get { return _low_quality_left_little; }
		}

		/// <summary>
		/// Wrong finger number.
		/// </summary>
		/// <value>The wrong finger number event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData WrongFingerNumber
		{
			get { return _wrong_finger_number; }
		}

		/// <summary>
		/// Duplicate finger.
		/// </summary>
		/// <value>The duplicate finger event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData DuplicateFinger
		{
			get { return _duplicate_finger; }
		}

		/// <summary>
		/// Inconsistent fingers.
		/// </summary>
		/// <value>The inconsistent fingers event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData InconsistentFingers
		{
			get { return _inconsistent_fingers; }
		}

		/// <summary>
		/// Device Dirty.
		/// </summary>
		/// <value>The device dirty event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData DeviceDirty
		{
			get { return _device_dirty; }
		}

		/// <summary>
		/// Fake Finger Detected.
		/// </summary>
		/// <value>The fake finger detected event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData FakeFingerDetected
		{
			get { return _fake_finger_detected; }
		}

		/// <summary>
		/// Hand Too Fast.
		/// </summary>
		/// <value>The hand too fast event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData HandTooFast
		{
			get { return _hand_too_fast; }
		}

		/// <summary>
		/// Hand Too Inclined.
		/// </summary>
		/// <value>The hand too inclined event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData HandTooInclined
		{
			get { return _hand_too_inclined; }
		}

		/// <summary>
		/// Hand Too Slow.
		/// </summary>
		/// <value>The hand too slow event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData HandTooSlow
		{
			get { return _hand_too_slow; }
		}

		/// <summary>
		/// Glass Scratched.
		/// </summary>
		/// <value>The glass scratched event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData GlassScratched
		{
			get { return _glass_scratched; }
		}

		/// <summary>
		/// Hand Too Deep.
		/// </summary>
		/// <value>The hand too deep event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData HandTooDeep
		{
			get { return _hand_too_deep; }
		}

		/// <summary>
		/// Hand Not Deep Enough.
		/// </summary>
		/// <value>The hand not deep enough event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData HandNotDeepEnough
		{
			get { return _hand_not_deep_enough; }
		}

		/// <summary>
		/// Temperature High.
		/// </summary>
		/// <value>The temperature high event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData TemperatureHigh
		{
			get { return _temperature_high; }
		}

		/// <summary>
		/// Temperature Too High.
		/// </summary>
		/// <value>The temperature too high event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData TemperatureTooHigh
		{
			get { return _temperature_too_high; }
		}

		/// <summary>
		/// Enrolment accepted.
		/// </summary>
		/// <value>The enrolment accepted event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData EnrolmentAccepted
		{
			get { return _enrolment_accepted; }
		}

		/// <summary>
		/// Bad Hand.
		/// </summary>
		/// <value>The bad hand event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData BadHand
		{
			get { return _bad_hand; }
		}

		/// <summary>
		/// Bad Wave Direction.
		/// </summary>
		/// <value>The bad wave direction event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData BadWaveDirection
		{
			// The field and parameter share the name bad_wave_direction, so keep that name in sync
			// if the constructor signature changes.
			get { return _bad_wave_direction; }
		}

		/// <summary>
		/// Force Finger.
		/// </summary>
		/// <value>The force finger event and priority data.</value>
		public virtual ISlapEventSetAndPriorityData ForceFinger
		{
			// Comes from the force_finger parameter, which sits before bad_wave_direction in the
			// constructor, not after it as here.
			get { return _force_finger; }
		}

		/// <summary>
		/// Number of Acquisitions.
		/// </summary>
		/// <value>The number of Acquisitions.</value>
		public virtual int NumberofAcquisitions
		{
			// This is the total count, taken from the last constructor argument (nb_acquisition).
			get { return _nb_acquisition; }
		}

		/// <summary>
		/// Number of Accepted Acquisitions.
		/// </summary>
		/// <value>The number of Accepted Acquisitions.</value>
		public virtual int NumberofAcceptedAcquisitions
		{
			// This is the accepted count, taken from the second-to-last constructor argument
			// (nb_accepted_acquisition). No check ties it to NumberofAcquisitions.
			get { return _nb_accepted_acquisition; }
		}
	}
}
