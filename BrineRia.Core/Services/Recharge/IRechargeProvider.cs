/*
 * Contract for the external recharge source: reading balances, taking and returning product
 * amounts, and voiding by reference, each call authenticated by user name and password.
 */
using System.Collections.Generic;

namespace BrineRia.Core.Services.Recharge
{
    public interface IRechargeProvider
    {
        IEnumerable<RechargeBalance> GetBalances(string userName, string password);
        bool Take(string userName, string password, RechargeProducts product, decimal amount);
        bool GiveBack(string userName, string password, RechargeProducts product, decimal amount);
        bool VoidRecharge(string userName, string password, string reference);
    }
}
