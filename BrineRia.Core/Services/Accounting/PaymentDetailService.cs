/*
 * Stores payment details tied to a ticket id and a payment aggregate. A detail can be looked up by
 * ticket, added to an aggregate by id, or moved to the aggregate for a day and sport book, which
 * is created when missing. Lookups through AggregatePaymentService share this context, so the
 * created aggregate and the edit are saved together.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public class PaymentDetailService : IPaymentDetailService
    {
        private readonly ILottoEntities entities;

        public PaymentDetailService(ILottoEntities entities)
        {
            this.entities = entities;
        }

        public IQueryable<PaymentDetail> GetPaymentDetails()
        {
            return entities.CreateObjectSet<PaymentDetail>();
        }

        public PaymentDetail GetPaymentDetail(int id)
        {
            return entities.CreateObjectSet<PaymentDetail>().FirstOrDefault(d => d.Id == id);
        }

        public PaymentDetail GetPaymentDetailForLotteryTicket(int TicketId)
        {
            // Returns the first detail carrying that ticket id, or null when none does.
            return entities.CreateObjectSet<PaymentDetail>().FirstOrDefault(d => d.TicketId == TicketId);
        }

        public bool AddPaymentDetail(PaymentDetail paymentDetailToAdd, int paymentAggregateId)
        {
            if (!EntityRules.IsValid(paymentDetailToAdd)) return false;
            // First throws when no aggregate has this id, so an unknown id ends in an exception,
            // not false.
            paymentDetailToAdd.AggregatePayment = entities.CreateObjectSet<AggregatePayment>().First(a => a.Id == paymentAggregateId);
            entities.CreateObjectSet<PaymentDetail>().AddObject(paymentDetailToAdd);
            entities.SaveChanges();
            return true;
        }

        public bool UpdatePaymentDetail(PaymentDetail paymentDetailToEdit, int paymentAggregateId, int sportBookId, DateTime date)
        {
            var paymentDetail = GetPaymentDetail(paymentDetailToEdit.Id);
            if (paymentDetail == null || !EntityRules.IsValid(paymentDetailToEdit)) return false;
            // TicketId is the only field copied from the edited detail, apart from the aggregate
            // link set below.
            paymentDetail.TicketId = paymentDetailToEdit.TicketId;
            // The aggregate is picked by the calendar day of date and the sport book, not by
            // paymentAggregateId.
            var aggregate = new AggregatePaymentService(entities).GetAggregatePayment(date, sportBookId);
            if (aggregate == null)
            {
                // The new aggregate's Date is midnight of the given day. An unknown sportBookId
                // throws from First.
                aggregate = new AggregatePayment { Date = date.Date, SportBook = entities.CreateObjectSet<SportBook>().First(s => s.Id == sportBookId) };
                entities.CreateObjectSet<AggregatePayment>().AddObject(aggregate);
            }
            paymentDetail.AggregatePayment = aggregate;
            entities.SaveChanges();
            return true;
        }

        public bool DeletePaymentDetail(int id)
        {
            var paymentDetail = GetPaymentDetail(id);
            if (paymentDetail == null) return false;
            entities.CreateObjectSet<PaymentDetail>().DeleteObject(paymentDetail);
            entities.SaveChanges();
            return true;
        }
    }
}
