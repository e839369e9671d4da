// Stand-in for the exchange's order server: keeps the orders it gets in memory, numbered from 1.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;

public static class OrderServer
{
    public const string BanPeriod = "The scrip is in ban period. Confirm to send the order.";
    public const string NotFound = "Order No. {0} not found.";
    static readonly List<string> Orders = new List<string>();

    public static string Get(int ordNo)
    {
        lock (Orders)
            return ordNo > 0 && ordNo <= Orders.Count ? Orders[ordNo - 1] : null;
    }

    // Places the order, or replaces order ordNo; an order for a scrip in ban period is held back unless it comes confirmed.
    public static string Send(string order, int ordNo, bool confirmed)
    {
        string symbol = HttpUtility.ParseQueryString(order)["txtSymbol"];
        if (!confirmed && Array.IndexOf(ConfigurationManager.AppSettings["BAN_PERIOD_LIST"].Split(','), symbol) >= 0)
            return BanPeriod;
        lock (Orders)
        {
            if (ordNo == 0)
            {
                Orders.Add(order);
                return "Order No. " + Orders.Count + " placed.";
            }
            if (Get(ordNo) == null)
                return string.Format(NotFound, ordNo);
            Orders[ordNo - 1] = order;
            return "Order No. " + ordNo + " modified.";
        }
    }
}
