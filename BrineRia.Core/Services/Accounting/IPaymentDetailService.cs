/*
 * Declares operations on payment details. Add and update take the payment aggregate id, and update
 * also takes a sport book id and a date.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IPaymentDetailService
    {
        IQueryable<PaymentDetail> GetPaymentDetails();
        PaymentDetail GetPaymentDetail(int id);
        /// <summary>
        /// Looks up by lottery ticket id rather than by the detail's own id.
        /// </summary>
        PaymentDetail GetPaymentDetailForLotteryTicket(int TicketId);
        bool AddPaymentDetail(PaymentDetail paymentDetailToAdd, int paymentAggregateId);
        bool UpdatePaymentDetail(PaymentDetail paymentDetailToEdit, int paymentAggregateId, int sportBookId, DateTime date);
        bool DeletePaymentDetail(int id);
    }
}
