/*
 * Declares the model's enums, and turns two of them into lookup dictionaries for display.
 * GetBetItemStatus and GetLotteryBetAdditionalInfos each map an enum value, cast to byte and
 * written as a decimal string, to a Spanish label. Keying by the numeric text lets the entries
 * match status values that are stored as bytes.
 */
using System.Collections.Generic;

namespace BrineRia.Model
{
	public static class Enumerations
	{
		public enum EntityType
		{
			Player,
			Team
		}

		public enum AvailableBetStatus
		{
			Deleted = 0,
			Active = 1,
			Inactive = 2
		}

		public enum BaseStatus : byte
		{
			Deleted = 0,
			Active = 1,
			Blocked = 2
		}

		public enum Meridian
		{
			AM,
			PM
		}

		public enum BetItemStatus : byte
		{
			Deleted = 0,
			Pending = 1,
			Winner = 2,
			Loser = 3,
			Paid = 4
		}

		public enum PropositionResult
		{
			Pending,
			Winner,
			Loser
		}

		public enum ReportDownloadFormat
		{
			Html,
			Pdf,
			Excel
		}

		public enum LotteryBetAdditionalInfo : byte
		{
			None = 0,
			VoidedForLotteryClose = 1,
		}

		/// <summary>
		/// Keys are byte values as text: Pending gives "1" and Paid gives "4". Deleted ("0") is
		/// added first, and only when IncludeDeleted is true, so a list built without it leaves
		/// voided items out.
		/// </summary>
		public static Dictionary<string,string> GetBetItemStatus(bool IncludeDeleted){
			Dictionary<string, string> objDic = new Dictionary<string, string>();

            if (IncludeDeleted)
            {
                objDic.Add(((byte)BetItemStatus.Deleted).ToString(), "Anulada");
            };
            
            objDic.Add(((byte)BetItemStatus.Pending).ToString(), "Pendiente");
			objDic.Add(((byte)BetItemStatus.Winner).ToString(), "Ganador");
			objDic.Add(((byte)BetItemStatus.Loser).ToString(), "Perdedor");
			objDic.Add(((byte)BetItemStatus.Paid).ToString(), "Pagada");
			
			return objDic;
		}

		/// <summary>
		/// Uses the same key scheme as GetBetItemStatus: None maps to "0" and VoidedForLotteryClose
		/// to "1". The result always holds exactly these two entries.
		/// </summary>
		public static Dictionary<string, string> GetLotteryBetAdditionalInfos()
		{
			var objDic = new Dictionary<string, string>();

			objDic.Add(((byte)LotteryBetAdditionalInfo.None).ToString(), "Ninguno");
			objDic.Add(((byte)LotteryBetAdditionalInfo.VoidedForLotteryClose).ToString(), "Loterias ya cerradas");

			return objDic;
		}




	}
}
