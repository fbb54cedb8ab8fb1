/*
 * Runs one business day from start to finish against in-memory stores for data and sign-in. It
 * creates an administrator account, a lottery drawn every day, a bet type and a prize profile for
 * that bet type. Then it sells two tickets from one terminal, records the day's draw, scrutinizes
 * the day's bets, and pays one ticket and voids the other. Every service gets the same
 * InMemoryLottoEntities instance, so later steps see the objects that earlier ones stored. Sell
 * builds each ticket with a single detail line and saves it at once.
 */
using System;
using System.Web.Security;
using BrineRia.Core.Services.Lotto;
using BrineRia.Model;
using BrineRia.Model.Lotto;
using BrineRia.Model.Lotto.Extensions;
using BrineRia.Stubs;

namespace BrineRia.Example
{
    /// <summary>
    /// One day of the business, run through the real services the way a host program joins them:
    /// the in-memory store and sign-in stand in for the database and the ASP.NET membership provider.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var entities = new InMemoryLottoEntities();
            var membership = new InMemoryMembershipProvider();
            MembershipCreateStatus created;
            // The user is created approved, with a new Guid as its provider key; that key is read
            // back as the administrator's id for paying and voiding later.
            var administrator = membership.CreateUser("admin", "admin-password", null, null, null, true, Guid.NewGuid(), out created);
            var adminId = (Guid)administrator.ProviderUserKey;
            var today = DateTime.Today;

            // Drawn on all seven days, with three prizes of two digits each, the shape of the
            // result "12 34 56" entered below.
            var nacional = new Lottery
            {
                Name = "Loteria Nacional", PrintName = "NACIONAL", DisplayName = "NAC", DigitsPerPrize = 2, PrizesNumber = 3,
                Sun = true, Mon = true, Tue = true, Wed = true, Thu = true, Fri = true, Sat = true
            };
            new LottoService(entities).AddLotto(nacional);
            var quiniela = new BetType { Name = "Quiniela", Lottos = 1, Shortcut = "Q", Maximum = 1000 };
            new BetTypeService(entities).AddBetType(quiniela);
            Console.WriteLine("Lottery {0} and bet type {1} configured", nacional.Name, quiniela.Name);

            var valuePayments = new ValuePaymentService(entities);
            var prices = new ValuePaymentProfile { Profile = "Precios", CreatedBy = "admin", ModifiedBy = "admin" };
            valuePayments.AddValuePaymentProfile(prices);
            // The detail uses quiniela.Id and prices.Id, both read after their Add calls, so the
            // bet type and the profile are added before the detail is built.
            valuePayments.UpdateProfileDetails(prices.Id, new[]
            {
                new ValuePaymentProfileDetailDTO { BetTypeId = quiniela.Id, TWinAmountFirst = 60, TWinAmountSecond = 8, TWinAmountThird = 4 }
            });
            Console.WriteLine("Prize profile {0}: first prize pays 60, second 8, third 4 per unit played", prices.Profile);

            var storingCenter = new StoringCenter { Name = "Centro de acopio Norte" };
            var sportBook = new SportBook { Name = "Banca La Suerte", StoringCenter = storingCenter };
            var terminal = new Terminal { SportBook = sportBook, StoringCenter = storingCenter, ValuePaymentProfile = prices };
            var winning = Sell(entities, terminal, nacional, quiniela, "34", 5);
            var losing = Sell(entities, terminal, nacional, quiniela, "77", 10);
            Console.WriteLine("Tickets {0} (34 for 5) and {1} (77 for 10) sold", winning.Id, losing.Id);

            new ResultService(entities).AddResult(new Result { Lottery = nacional, Date = today, Numbers = "12 34 56" });
            Console.WriteLine("Result of {0}: 12 34 56", nacional.Name);

            var complete = new BetScrutinyService(entities).MakeBetScrutinyByDate(today);
            Console.WriteLine("Scrutiny of the day complete: {0}", complete);
            foreach (var ticket in new[] { winning, losing })
            {
                Console.WriteLine("Ticket {0}: {1}, wins {2:0.00}", ticket.Id, ticket.StatusToString(), ticket.WinnerAmount);
            }

            var bets = new BetService(entities, membership);
            var paid = bets.PayBet(winning.Id, "cajero", adminId, "admin-password", false);
            Console.WriteLine("Pay ticket {0} with the administrator's password: {1}", paid.BetId, paid.Result);
            // Same administrator key with a wrong password, so the two printed Results show how
            // BetService answers a right and a wrong password.
            var voided = bets.VoidBet(losing.Id, "cajero", adminId, "wrong-password", false);
            Console.WriteLine("Void ticket {0} with a wrong password: {1}", voided.BetId, voided.Result);
        }

        private static Bet Sell(ILottoEntities entities, Terminal terminal, Lottery lottery, BetType betType, string numbers, decimal amount)
        {
            // The detail line below copies the ticket's Pending status, and SportBook and
            // StoringCenter come from the terminal, so ticket and terminal agree.
            var bet = new Bet
            {
                Date = DateTime.Today, Time = DateTime.Now.TimeOfDay, DateDrawing = DateTime.Today, TotalAmount = amount, Status = (byte)Enumerations.BetItemStatus.Pending,
                Terminal = terminal, SportBook = terminal.SportBook, StoringCenter = terminal.StoringCenter, CreatedBy = "terminal", ModifiedBy = "terminal"
            };
            bet.BetDetails.Add(new BetDetail { Lottery = lottery, BetType = betType, Numbers = numbers, Amount = amount, Status = bet.Status });
            entities.CreateObjectSet<Bet>().AddObject(bet);
            // The ticket is saved at once, so the Id that is printed and later passed to PayBet
            // and VoidBet is read after a save.
            entities.SaveChanges();
            return bet;
        }
    }
}
