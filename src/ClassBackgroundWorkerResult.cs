/*
 * Carries a background worker's outcome: a repeat-request count, optional messages and optional
 * EEPROM bytes.
 */
using System.Collections.Generic;

namespace ScreenConfigurator
{
	public class ClassBackgroundWorkerResult
	{
		public int RequestCount;
		public List<string> Messages;
		public byte[] EEPROM;

		public ClassBackgroundWorkerResult()
		{
			RequestCount = 0;
			Messages = null;
			EEPROM = null;
		}

		public ClassBackgroundWorkerResult(int requestCount)
		{
			RequestCount = requestCount;
			Messages = null;
			EEPROM = null;
		}

		/// <summary>
		/// Copies messages into a new list, so later changes to the caller's list are not seen
		/// here; a null list throws ArgumentNullException.
		/// </summary>
		public ClassBackgroundWorkerResult(int requestCount, List<string> messages)
		{
			RequestCount = requestCount;
			Messages = new List<string>(messages);
		}

		public ClassBackgroundWorkerResult(int requestCount, List<string> messages, byte[] eeprom)
		{
			RequestCount = requestCount;
			Messages = new List<string>(messages);
			EEPROM = eeprom;
		}
	}
}
