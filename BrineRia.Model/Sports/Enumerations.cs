namespace BrineRia.Model.Sports
{
    public static class Enumerations
    {
        /// <summary>
        /// Indica el tipo de plantilla
        /// </summary>
        public enum BetTemplateType : byte
        {
            /// <summary>
            /// Values start at 1, so default zero matches no defined member.
            /// </summary>
            Game = 1, Totals = 2
        }
    }
}
