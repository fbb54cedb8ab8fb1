namespace BrineRia.Model.Lotto.Extensions
{
    public static class BetDetailExtensions
    {
        public static string StatusToString(this BetDetail source)
        {
            return (source.Status.HasValue)
                ? (source.Status.Value) switch
                {
                    2 => "Ganador",
                    0 => "Anulada",
                    1 => "Pendiente",
                    3 => "Perdedor",
                    _ => "Indefinido"
                }
                : "Indefinido";
        }
    }
}
