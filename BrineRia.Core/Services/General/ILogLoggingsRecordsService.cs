/*
 * Reads a log record by user id and updates one by id, given a modifiedBy name.
 */
using BrineRia.Model;

namespace BrineRia.Core.Services.General
{
    public interface ILogLoggingsRecordsService
    {
        LogLoggingRecord GetLogLoggingRecord(int userId);
        bool UpdateLogLoggingRecord(int id, string modifiedBy);
    }
}
