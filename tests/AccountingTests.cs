/*
 * Tests the accounting services against an in-memory entity store. Each test seeds rows in one of
 * two ways: through a service, whose boolean result it asserts, or straight into the store with
 * Stored, which skips the services' checks. All services in a test share the one store, so what
 * one service writes can be read back through another service or through CreateObjectSet. The
 * tests fix the rules the services keep: aggregates are keyed by calendar day and sport book,
 * updates copy values onto the tracked entity, and deleting an aggregate takes its details with
 * it.
 */
using System;
using System.Linq;
using BrineRia.Core.Services.Accounting;
using BrineRia.Model;
using Xunit;

namespace BrineRia.Tests
{
    public class AccountingTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so each test starts from its
        /// own empty store and no row leaks between tests; that is why an Id such as 99 can serve
        /// as one that does not exist.
        /// </summary>
        private readonly InMemoryLottoEntities entities = new InMemoryLottoEntities();
        /// <summary>
        /// Midnight of the run day. Tests add hours to it to show that aggregates are matched on
        /// the date part only, so 09:00 and 20:00 of the same day name one aggregate.
        /// </summary>
        private readonly DateTime today = DateTime.Today;

        /// <summary>
        /// Adds the entity and saves at once, bypassing every service and its validation. It
        /// returns the same instance, so later asserts can compare by reference with Assert.Same
        /// and use its Id.
        /// </summary>
        private T Stored<T>(T entity) where T : class
        {
            entities.CreateObjectSet<T>().AddObject(entity);
            entities.SaveChanges();
            return entity;
        }

        /// <summary>
        /// Walks one machine through its life. A new type gets status Active, and a machine update
        /// replaces even its MachineType reference. Readings are edited and removed. Deleting the
        /// machine marks it Deleted without removing it, so GetMachines drops it while GetMachine
        /// by Id still returns it.
        /// </summary>
        [Fact]
        public void MachineTypeMachineAndReadingAreAddedAndReadBack()
        {
            var types = new MachineTypeService(entities);
            var machines = new MachineService(entities);
            var readings = new MachineDetailService(entities);
            var slot = new MachineType { Name = "Slot" };
            var poker = new MachineType { Name = "Poker" };
            Assert.True(types.AddMachineType(slot) && types.AddMachineType(poker));
            Assert.Equal((byte)Enumerations.BaseStatus.Active, types.GetMachineType(slot.Id).Status);

            var machine = new Machine { MachineCode = "M-01", ValueCoins = 5, StartControlNumber = 100, MachineType = slot };
            Assert.True(machines.AddMachine(machine));
            Assert.Same(slot, machines.GetMachines().Single().MachineType);
            // A 31-character MachineCode makes AddMachine return false, and the count on the next
            // line shows the refused machine was not written.
            Assert.False(machines.AddMachine(new Machine { MachineCode = new string('X', 31), ValueCoins = 5, StartControlNumber = 1, MachineType = slot }));
            Assert.Single(entities.CreateObjectSet<Machine>());

            // The update object is new and shares only the Id. The asserts read the original
            // instance, so UpdateMachine copies the values onto the tracked entity instead of
            // swapping in the passed object.
            Assert.True(machines.UpdateMachine(new Machine { Id = machine.Id, MachineCode = "M-02", ValueCoins = 10, StartControlNumber = 200, MachineType = poker }));
            Assert.True(machine.MachineCode == "M-02" && machine.ValueCoins == 10 && machine.StartControlNumber == 200);
            Assert.Same(poker, machine.MachineType);

            var reading = new MachineDetail { Date = today, ControlNumber = 150, Machine = machine };
            Assert.True(readings.AddMachineDetail(reading));
            Assert.Same(machine, readings.GetMachineDetail(reading.Id).Machine);
            Assert.True(readings.UpdateMachineDetail(new MachineDetail { Id = reading.Id, Date = today.AddDays(-1), ControlNumber = 170, Machine = machine }));
            Assert.True(reading.ControlNumber == 170 && reading.Date == today.AddDays(-1));
            Assert.True(readings.DeleteMachineDetail(reading.Id));
            Assert.Empty(readings.GetMachineDetails());
            // A second delete of the same reading returns false rather than throwing.
            Assert.False(readings.DeleteMachineDetail(reading.Id));

            Assert.True(machines.DeleteMachine(machine.Id));
            Assert.Empty(machines.GetMachines());
            Assert.Equal((byte)Enumerations.BaseStatus.Deleted, machines.GetMachine(machine.Id).Status);
        }

        /// <summary>
        /// Expense and income codes share one pattern. An empty or 31-character Detail is refused
        /// on add, and an empty Detail is refused on update. An unknown Id makes update and delete
        /// return false.
        /// </summary>
        [Fact]
        public void CodesAreAddedUpdatedAndSoftDeleted()
        {
            var expenseCodes = new ExpenseCodeService(entities);
            var incomeCodes = new IncomeCodeService(entities);
            var rent = new ExpenseCode { Detail = "Renta" };
            var sales = new IncomeCode { Detail = "Ventas" };
            Assert.True(expenseCodes.AddExpenseCode(rent) && incomeCodes.AddIncomeCode(sales));
            Assert.False(expenseCodes.AddExpenseCode(new ExpenseCode { Detail = "" }));
            Assert.False(incomeCodes.AddIncomeCode(new IncomeCode { Detail = new string('X', 31) }));

            Assert.True(expenseCodes.UpdateExpenseCode(new ExpenseCode { Id = rent.Id, Detail = "Alquiler" }));
            Assert.True(incomeCodes.UpdateIncomeCode(new IncomeCode { Id = sales.Id, Detail = "Ventas loteria" }));
            Assert.Equal("Alquiler", expenseCodes.GetExpenseCodes().Single().Detail);
            Assert.Equal("Ventas loteria", incomeCodes.GetIncomeCodes().Single().Detail);
            Assert.False(expenseCodes.UpdateExpenseCode(new ExpenseCode { Id = rent.Id, Detail = "" }));
            Assert.False(incomeCodes.UpdateIncomeCode(new IncomeCode { Id = 99, Detail = "Otro" }));

            Assert.True(expenseCodes.DeleteExpenseCode(rent.Id) && incomeCodes.DeleteIncomeCode(sales.Id));
            Assert.Empty(expenseCodes.GetExpenseCodes());
            Assert.Empty(incomeCodes.GetIncomeCodes());
            // Assert.False over || passes only if both calls return false; the income delete runs
            // only because the expense delete already returned false.
            Assert.False(expenseCodes.DeleteExpenseCode(99) || incomeCodes.DeleteIncomeCode(99));
        }

        /// <summary>
        /// Aggregate expenses are unique per calendar day and sport book. Lookups and the duplicate
        /// check compare the date part only, and the same day stays free for another book.
        /// </summary>
        [Fact]
        public void OneAggregatePerDayAndSportBook()
        {
            var aggregates = new AggregateExpenseService(entities);
            var north = Stored(new SportBook { Name = "Norte" });
            var south = Stored(new SportBook { Name = "Sur" });
            var morning = new AggregateExpense { Date = today.AddHours(9), SportBook = north };
            Assert.True(aggregates.AddAggregateExpense(morning));

            // Verify at 20:00 finds the aggregate stored at 09:00, and GetAggregateExpense given
            // midnight returns that same instance, so both ignore the time of day.
            Assert.True(aggregates.VerifyAggregateExpense(today.AddHours(20), north.Id));
            Assert.Same(morning, aggregates.GetAggregateExpense(today, north.Id));
            Assert.False(aggregates.VerifyAggregateExpense(today.AddDays(1), north.Id));
            Assert.False(aggregates.VerifyAggregateExpense(today, south.Id));
            // 18:00 on the same day collides with north's 09:00 aggregate and is refused, while
            // south's aggregate for that day is accepted.
            Assert.False(aggregates.AddAggregateExpense(new AggregateExpense { Date = today.AddHours(18), SportBook = north }));
            Assert.True(aggregates.AddAggregateExpense(new AggregateExpense { Date = today, SportBook = south }));

            // Moving the morning aggregate to yesterday for south is allowed. Moving it onto today
            // for south is refused, because the aggregate added just above already holds that day
            // and book.
            Assert.True(aggregates.UpdateAggregateExpense(new AggregateExpense { Id = morning.Id, Date = today.AddDays(-1), SportBook = south }));
            Assert.False(aggregates.UpdateAggregateExpense(new AggregateExpense { Id = morning.Id, Date = today, SportBook = south }));
            Assert.Same(morning, aggregates.GetAggregateExpense(today.AddDays(-1), south.Id));
            Assert.False(aggregates.UpdateAggregateExpense(new AggregateExpense { Id = 99, Date = today, SportBook = north }));
        }

        [Fact]
        public void ExpenseDetailsAreAddedSharedAndMovedToTheAggregateOfTheirDay()
        {
            var details = new ExpenseDetailService(entities);
            var north = Stored(new SportBook { Name = "Norte" });
            var south = Stored(new SportBook { Name = "Sur" });
            var rent = Stored(new ExpenseCode { Detail = "Renta" });
            var power = Stored(new ExpenseCode { Detail = "Luz" });
            var northToday = Stored(new AggregateExpense { Date = today, SportBook = north });
            var southToday = Stored(new AggregateExpense { Date = today, SportBook = south });

            var detail = new ExpenseDetail { Detail = "Local", Amount = 500 };
            Assert.True(details.AddExpenseDetail(detail, rent.Id, northToday.Id));
            Assert.Same(rent, details.GetExpenseDetail(detail.Id).ExpenseCode);
            Assert.Same(northToday, detail.AggregateExpense);
            // An Amount of 0 is refused on add.
            Assert.False(details.AddExpenseDetail(new ExpenseDetail { Detail = "Local", Amount = 0 }, rent.Id, northToday.Id));

            // AddCommonExpenseDetail writes one detail per aggregate id given, each with the same
            // text, amount and code. The assert expects them in the order of the id array.
            Assert.True(details.AddCommonExpenseDetail(new ExpenseDetail { Detail = "Factura", Amount = 80 }, power.Id, new[] { northToday.Id, southToday.Id }));
            var shared = details.GetExpenseDetails().Where(d => d.Detail == "Factura").ToList();
            Assert.Equal(new[] { northToday, southToday }, shared.Select(d => d.AggregateExpense));
            Assert.All(shared, d => Assert.True(d.Amount == 80 && d.ExpenseCode == power));

            var edited = new ExpenseDetail { Id = detail.Id, Detail = "Local centro", Amount = 650 };
            // The last two arguments name a sport book and a moment. No south aggregate exists for
            // tomorrow, so the update creates one dated at that day's midnight, dropping the
            // 10:00, and moves the detail there, even though northToday's id is passed as well.
            Assert.True(details.UpdateExpenseDetail(edited, power.Id, northToday.Id, south.Id, today.AddDays(1).AddHours(10)));
            var southTomorrow = detail.AggregateExpense;
            Assert.True(southTomorrow.Id > 0);
            Assert.Equal(today.AddDays(1), southTomorrow.Date);
            Assert.Same(south, southTomorrow.SportBook);
            Assert.True(detail.Detail == "Local centro" && detail.Amount == 650);
            Assert.Same(power, detail.ExpenseCode);
            // An empty Detail is refused on update as on add, and an unknown Id returns false on
            // the next line.
            Assert.False(details.UpdateExpenseDetail(new ExpenseDetail { Id = detail.Id, Detail = "", Amount = 1 }, power.Id, 0, south.Id, today));
            Assert.False(details.UpdateExpenseDetail(new ExpenseDetail { Id = 99, Detail = "X", Amount = 1 }, power.Id, 0, south.Id, today));

            Assert.True(details.DeleteExpenseDetail(detail.Id));
            // A second delete of the same detail returns false.
            Assert.False(details.DeleteExpenseDetail(detail.Id));
        }

        /// <summary>
        /// Income details follow the expense pattern. When an aggregate already exists for the
        /// target day and book, the update reuses it: the detail lands on yesterdays and the
        /// aggregate count stays at 2.
        /// </summary>
        [Fact]
        public void IncomeDetailIsAddedAndMovedToAnExistingAggregate()
        {
            var details = new IncomeDetailService(entities);
            var aggregates = new AggregateIncomeService(entities);
            var north = Stored(new SportBook { Name = "Norte" });
            var sales = Stored(new IncomeCode { Detail = "Ventas" });
            var todays = new AggregateIncome { Date = today, SportBook = north };
            var yesterdays = new AggregateIncome { Date = today.AddDays(-1), SportBook = north };
            Assert.True(aggregates.AddAggregateIncome(todays) && aggregates.AddAggregateIncome(yesterdays));

            var detail = new IncomeDetail { Amount = 300 };
            Assert.True(details.AddIncomeDetail(detail, sales.Id, todays.Id));
            Assert.Same(sales, details.GetIncomeDetails().Single().IncomeCode);
            // A negative Amount is refused.
            Assert.False(details.AddIncomeDetail(new IncomeDetail { Amount = -5 }, sales.Id, todays.Id));

            Assert.True(details.UpdateIncomeDetail(new IncomeDetail { Id = detail.Id, Amount = 350 }, sales.Id, todays.Id, north.Id, today.AddDays(-1)));
            Assert.Same(yesterdays, detail.AggregateIncome);
            Assert.Equal(350, detail.Amount);
            Assert.Equal(2, aggregates.GetAggregateIncomes().Count());
            Assert.True(details.DeleteIncomeDetail(detail.Id));
            // After the delete, GetIncomeDetail returns null for the old Id.
            Assert.Null(details.GetIncomeDetail(detail.Id));
        }

        /// <summary>
        /// Payment details are looked up by TicketId, and an unknown ticket gives null. The daily
        /// aggregate rule holds for payments too, so a second aggregate for north today is refused.
        /// </summary>
        [Fact]
        public void PaymentDetailIsFoundByItsTicket()
        {
            var details = new PaymentDetailService(entities);
            var aggregates = new AggregatePaymentService(entities);
            var north = Stored(new SportBook { Name = "Norte" });
            var todays = new AggregatePayment { Date = today, SportBook = north };
            Assert.True(aggregates.AddAggregatePayment(todays));
            Assert.False(aggregates.AddAggregatePayment(new AggregatePayment { Date = today, SportBook = north }));

            var detail = new PaymentDetail { TicketId = 4711 };
            Assert.True(details.AddPaymentDetail(detail, todays.Id));
            Assert.Same(detail, details.GetPaymentDetailForLotteryTicket(4711));
            Assert.Same(todays, detail.AggregatePayment);
            Assert.Null(details.GetPaymentDetailForLotteryTicket(4712));

            // Changing TicketId moves the lookup to the new ticket. The move to tomorrow puts the
            // detail on the aggregate that GetAggregatePayment then returns for that day and
            // north.
            Assert.True(details.UpdatePaymentDetail(new PaymentDetail { Id = detail.Id, TicketId = 4712 }, todays.Id, north.Id, today.AddDays(1)));
            Assert.Same(detail, details.GetPaymentDetailForLotteryTicket(4712));
            Assert.Same(aggregates.GetAggregatePayment(today.AddDays(1), north.Id), detail.AggregatePayment);
        }

        /// <summary>
        /// Deleting an aggregate removes its own details and leaves those of other aggregates;
        /// income and payment aggregates behave the same way.
        /// </summary>
        [Fact]
        public void AggregatesAreDeletedWithTheirDetails()
        {
            var north = Stored(new SportBook { Name = "Norte" });
            var south = Stored(new SportBook { Name = "Sur" });
            var rent = Stored(new ExpenseCode { Detail = "Renta" });
            var deleted = Stored(new AggregateExpense { Date = today, SportBook = north });
            var kept = Stored(new AggregateExpense { Date = today, SportBook = south });
            // Details are seeded straight into the store, already linked to their aggregates, so
            // that only the delete is under test.
            Stored(new ExpenseDetail { Detail = "A", Amount = 1, ExpenseCode = rent, AggregateExpense = deleted });
            Stored(new ExpenseDetail { Detail = "B", Amount = 2, ExpenseCode = rent, AggregateExpense = deleted });
            var keptDetail = Stored(new ExpenseDetail { Detail = "C", Amount = 3, ExpenseCode = rent, AggregateExpense = kept });
            var income = Stored(new AggregateIncome { Date = today, SportBook = north });
            Stored(new IncomeDetail { Amount = 1, AggregateIncome = income });
            var payment = Stored(new AggregatePayment { Date = today, SportBook = north });
            Stored(new PaymentDetail { TicketId = 1, AggregatePayment = payment });

            var expenses = new AggregateExpenseService(entities);
            Assert.True(expenses.DeleteAggregateExpense(deleted.Id));
            Assert.Equal(new[] { kept }, expenses.GetAggregateExpenses());
            // The store itself, not a service list, now holds only keptDetail, so the details of
            // the deleted aggregate were removed rather than hidden.
            Assert.Equal(new[] { keptDetail }, entities.CreateObjectSet<ExpenseDetail>());
            // A second delete of the same aggregate returns false.
            Assert.False(expenses.DeleteAggregateExpense(deleted.Id));

            Assert.True(new AggregateIncomeService(entities).DeleteAggregateIncome(income.Id));
            Assert.True(new AggregatePaymentService(entities).DeleteAggregatePayment(payment.Id));
            Assert.Empty(entities.CreateObjectSet<IncomeDetail>());
            Assert.Empty(entities.CreateObjectSet<PaymentDetail>());
        }
    }
}
