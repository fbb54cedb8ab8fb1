/*
 * Declares access to aggregate payment records by id or by date and sport book id. Verify checks
 * that pair, and writes report success as a bool.
 */
using System;
using System.Linq;
using BrineRia.Model;

namespace BrineRia.Core.Services.Accounting
{
    public interface IAggregatePaymentService
    {
        IQueryable<AggregatePayment> GetAggregatePayments();
        AggregatePayment GetAggregatePayment(int id);
        AggregatePayment GetAggregatePayment(DateTime date, int sportBookId);
        bool VerifyAggregatePayment(DateTime date, int sportBookId);
        bool AddAggregatePayment(AggregatePayment paymentToAdd);
        bool UpdateAggregatePayment(AggregatePayment paymentToEdit);
        bool DeleteAggregatePayment(int id);
    }
}
