/*
 * Wraps five wmauduser.dll exports behind static methods that return bool. A method returns true
 * only when the native call returns 0, and any exception, such as the DLL not being found, is
 * caught and reported as false. For flag reads, a failure and an "off" state both come back as
 * false. The slot methods pass the stream mode, channel and slot straight through.
 */
using System;
using System.Runtime.InteropServices;
namespace obmero
{
	class ZenvaVelUser
	{
		//WMAUDUSER.DLL API
		[DllImport("wmauduser.dll", EntryPoint = "ZenvavelGetFlag", CharSet = CharSet.Unicode)]
		private static extern int ZenvavelGetFlag(string flagName, ref int flagState);
		/// <summary>
		/// CharSet.Unicode marshals flagName as a UTF-16 string.
		/// </summary>
		[DllImport("wmauduser.dll", EntryPoint = "ZenvavelSetFlag", CharSet = CharSet.Unicode)]
		private static extern int ZenvavelSetFlag(string flagName, int flagState, int persist);
		[DllImport("wmauduser.dll", EntryPoint = "ZenvavelFlagIsAvailable", CharSet = CharSet.Unicode)]
		private static extern int ZenvavelFlagIsAvailable(string flagName, ref int flagAvailable);
		[DllImport("wmauduser.dll", EntryPoint = "ZenvavelSetAifSlotForChannel", CharSet = CharSet.Unicode)]
		private static extern int ZenvavelSetAifSlotForChannel(STREAM_MODE aStreamMode, int aChannel, uint aAifSlot);
		[DllImport("wmauduser.dll", EntryPoint = "ZenvavelGetAifSlotForChannel", CharSet = CharSet.Unicode)]
		private static extern int ZenvavelGetAifSlotForChannel(STREAM_MODE aStreamMode, int aChannel, ref uint aAifSlot);
		//public methods
		public static bool EnableFlag(string flagName, bool persist) { return SetFlag(flagName, persist, 1); }
		public static bool DisableFlag(string flagName, bool persist) { return SetFlag(flagName, persist, 0); }
		public static bool SetFlag(string flagName, bool persist, int state)
		{
			bool funcSuccess = false;
			try
			{
				// persist is sent as 1 or 0, and the int result is widened to Int64 before the
				// zero check.
				Int64 err = ZenvavelSetFlag(flagName, state, (true == persist) ? 1 : 0);
				if (0 == err)
				{
					funcSuccess = true;
				}
			}
			catch (Exception) { funcSuccess = false; }
			return funcSuccess;
		}
		public static bool GetFlagState(string flagName)
		{
			bool funcSuccess = false;
			try
			{
				int flagState = 0;
				Int64 err = ZenvavelGetFlag(flagName, ref flagState);
				if (0 == err)
				{
					// Any non-zero state counts as on, so 2 gives true. An error leaves false, the
					// same as off.
					funcSuccess = (flagState == 0) ? false : true;
				}
			}
			catch (Exception) { funcSuccess = false; }
			return funcSuccess;
		}
		public static bool FlagIsAvailable(string flagName)
		{
			bool funcSuccess = false;
			try
			{
				Int32 flagAvailable = 0;
				Int64 err = ZenvavelFlagIsAvailable(flagName, ref flagAvailable);
				if (0 == err)
				{
					// Availability follows the same rule: non-zero means available, and an error
					// reads as unavailable.
					funcSuccess = (flagAvailable == 0) ? false : true;
				}
			}
			catch (Exception) { funcSuccess = false; }
			return funcSuccess;
		}
		public static bool SetAifSlotForChannel(STREAM_MODE aStreamMode, int aChannel, uint aAifSlot)
		{
			bool funcSucess = false;
			try
			{
				Int64 err = ZenvavelSetAifSlotForChannel(aStreamMode, aChannel, aAifSlot);
				if (0 == err)
				{
					funcSucess = true;
				}
			}
			catch (Exception) { funcSucess = false; }
			return funcSucess;
		}
		public static bool GetAifSlotForChannel(STREAM_MODE aStreamMode, int aChannel, ref uint aAifSlot)
		{
			bool funcSucess = false;
			try
			{
				// aAifSlot is passed by ref straight to the native call. If an exception is thrown
				// before that call, the caller's value is left as it was.
				Int64 err = ZenvavelGetAifSlotForChannel(aStreamMode, aChannel, ref aAifSlot);
				if (0 == err)
				{
					funcSucess = true;
				}
			}
			catch (Exception) { funcSucess = false; }
			return funcSucess;
		}
	}
}
