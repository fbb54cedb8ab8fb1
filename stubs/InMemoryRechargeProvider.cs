// Stand-in for the top-up provider's server, the outside company that sells phone top-ups: its accounts, by
// userName/password, hold a balance and a commission per RechargeProducts; terminals top up phones through it.
using System.Collections.Generic;
using System.Linq;
using BrineRia.Core.Services.Recharge;

namespace BrineRia.Stubs
{
    public class InMemoryRechargeProvider : IRechargeProvider
    {
        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        private readonly Dictionary<string, TopUp> topUps = new Dictionary<string, TopUp>();

        public void OpenAccount(string userName, string password, params RechargeBalance[] balances)
        {
            accounts[userName] = new Account { Password = password, Balances = balances.ToDictionary(b => b.Product, Copy) };
        }

        public string MakeTopUp(string userName, string password, RechargeProducts product, decimal amount)
        {
            if (!Take(userName, password, product, amount)) return null;
            var reference = "TU" + (topUps.Count + 1);
            topUps.Add(reference, new TopUp { UserName = userName, Product = product, Amount = amount });
            return reference;
        }

        public IEnumerable<RechargeBalance> GetBalances(string userName, string password)
        {
            var account = Find(userName, password);
            return account == null ? new List<RechargeBalance>() : account.Balances.Values.Select(Copy).ToList();
        }

        public bool Take(string userName, string password, RechargeProducts product, decimal amount)
        {
            var account = Find(userName, password);
            RechargeBalance balance;
            if (account == null || !account.Balances.TryGetValue(product, out balance) || balance.Amount < amount) return false;
            balance.Amount -= amount;
            return true;
        }

        public bool GiveBack(string userName, string password, RechargeProducts product, decimal amount)
        {
            var account = Find(userName, password);
            RechargeBalance balance;
            if (account == null || !account.Balances.TryGetValue(product, out balance)) return false;
            balance.Amount += amount;
            return true;
        }

        public bool VoidRecharge(string userName, string password, string reference)
        {
            var account = Find(userName, password);
            TopUp topUp;
            if (account == null || !topUps.TryGetValue(reference, out topUp) || topUp.UserName != userName || topUp.Voided) return false;
            topUp.Voided = true;
            account.Balances[topUp.Product].Amount += topUp.Amount;
            return true;
        }

        private Account Find(string userName, string password)
        {
            Account account;
            return accounts.TryGetValue(userName, out account) && account.Password == password ? account : null;
        }

        private static RechargeBalance Copy(RechargeBalance balance)
        {
            return new RechargeBalance { Product = balance.Product, Amount = balance.Amount, CommissionPercent = balance.CommissionPercent };
        }

        private class Account
        {
            public string Password;
            public Dictionary<RechargeProducts, RechargeBalance> Balances;
        }

        private class TopUp
        {
            public string UserName;
            public RechargeProducts Product;
            public decimal Amount;
            public bool Voided;
        }
    }
}
