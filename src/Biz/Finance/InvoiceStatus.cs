/*
 * Invoice payment states Pending, Paid and Overdue, with explicit integer values.
 */
using FluentValidation;
using TorroZo;

namespace TorroZo.Biz.Finance;

public enum InvoiceStatus
{
    Pending = 0,
    Paid = 1,
    Overdue = 2
}
