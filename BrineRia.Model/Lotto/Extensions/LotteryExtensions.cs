/*
 * Uses the local clock to decide whether a lottery plays today and whether today's close time has
 * passed, then turns both answers into one Spanish status message. GetCloseStatus checks IsEnabled
 * for the current weekday first, so the "already closed" message can only appear on days the
 * lottery plays. IsEnabled reads the nullable flag for the given day and treats a missing flag as
 * not playing. IsClosed reads the nullable close time for today.
 */
using System;

namespace BrineRia.Model.Lotto.Extensions
{
    public static class LotteryExtensions
    {
        public static string GetCloseStatus(this Lottery Source)
        {
            if (!Source.IsEnabled(DateTime.Now.DayOfWeek)) return "La loteria no juega hoy";
            if (Source.IsClosed()) return "La loteria ya cerro";
            return "La loteria no ha cerrado";
        }

        public static bool IsEnabled(this Lottery Source, DayOfWeek Day)
        {
            // For example, Monday with Mon null returns false, just as Mon false does.
            switch (Day)
            {
                case DayOfWeek.Sunday:
                    {
                        return Source.Sun ?? false;
                    };
                case DayOfWeek.Monday:
                    {
                        return Source.Mon ?? false;
                    };
                case DayOfWeek.Tuesday:
                    {
                        return Source.Tue ?? false;
                    };
                case DayOfWeek.Wednesday:
                    {
                        return Source.Wed ?? false;
                    };
                case DayOfWeek.Thursday:
                    {
                        return Source.Thu ?? false;
                    };
                case DayOfWeek.Friday:
                    {
                        return Source.Fri ?? false;
                    };
                case DayOfWeek.Saturday:
                    {
                        return Source.Sat ?? false;
                    };
                default:
                    return false;
            }
        }

        public static bool IsClosed(this Lottery Source)
        {
            var now = DateTime.Now.TimeOfDay;
            // TimeSpan(10) is ten ticks, which is one microsecond. With no close time for today,
            // closeTime falls just before now, so now > closeTime and the lottery reports closed.
            var fallback = now - new TimeSpan(10);
            var closeTime = DateTime.Now.DayOfWeek switch
            {
                DayOfWeek.Sunday => Source.CloseTimeSun ?? fallback,
                DayOfWeek.Monday => Source.CloseTimeMon ?? fallback,
                DayOfWeek.Tuesday => Source.CloseTimeTue ?? fallback,
                DayOfWeek.Wednesday => Source.CloseTimeWed ?? fallback,
                DayOfWeek.Thursday => Source.CloseTimeThu ?? fallback,
                DayOfWeek.Friday => Source.CloseTimeFri ?? fallback,
                DayOfWeek.Saturday => Source.CloseTimeSat ?? fallback,
                _ => fallback
            };

            // The comparison is strict, so at exactly the close time the lottery still counts as
            // open.
            return now > closeTime;
        }
    }
}
