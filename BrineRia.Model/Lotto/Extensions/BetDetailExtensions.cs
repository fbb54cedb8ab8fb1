/*
 * Turns a bet detail's nullable byte status into a Spanish display label by matching it against
 * the BetItemStatus enumeration values.
 */
namespace BrineRia.Model.Lotto.Extensions
{
    public static class BetDetailExtensions
    {
        public static string StatusToString(this BetDetail source)
        {
            // A null status and any byte outside the four listed values both yield "Indefinido".
            return source.Status.HasValue
                ? source.Status.Value switch
                {
                    (byte)Enumerations.BetItemStatus.Winner => "Ganador",
                    (byte)Enumerations.BetItemStatus.Deleted => "Anulada",
                    (byte)Enumerations.BetItemStatus.Pending => "Pendiente",
                    (byte)Enumerations.BetItemStatus.Loser => "Perdedor",
                    _ => "Indefinido"
                }
                : "Indefinido";
        }
    }
}
