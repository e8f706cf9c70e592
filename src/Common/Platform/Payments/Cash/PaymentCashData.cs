/*
 * Amounts for a cash payment: the total owed, the cash handed over and the change.
 */
using System;

namespace TorroZo.Common.Platform.Payments.Cash;

public class PaymentCashData
{
	public Decimal TotalReceivable { get; set; }
	public Decimal CashReceipt { get; set; }
	public Decimal Change { get; set; }
}
