/*
 * Reads a user's most recent login record and closes a record by stamping its logout time.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.General
{
    public class LogLoggingsRecordsService : ILogLoggingsRecordsService
    {
        private readonly ILottoEntities entities;

        public LogLoggingsRecordsService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public LogLoggingRecord GetLogLoggingRecord(int userId)
        {
            // Picks the record with the latest LoginDate for the user. A user with no records
            // gives null.
            return entities.CreateObjectSet<LogLoggingRecord>()
                .Where(r => r.UserId == userId)
                .OrderByDescending(r => r.LoginDate)
                .FirstOrDefault();
        }

        public bool UpdateLogLoggingRecord(int id, string modifiedBy)
        {
            var record = entities.CreateObjectSet<LogLoggingRecord>().FirstOrDefault(r => r.Id == id);
            if (record == null) return false;
            // A single DateTime.Now reading is used for both LogoutDate and ModifiedDate, so the
            // two are identical.
            var now = DateTime.Now;
            record.LogoutDate = now;
            record.ModifiedDate = now;
            record.ModifiedBy = modifiedBy;
            entities.SaveChanges();
            return true;
        }
    }
}
