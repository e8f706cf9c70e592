/*
 * Selling methods Standard, Case and Bulk, each pinned to an explicit integer.
 */
using FluentValidation;
using TorroZo.Restme.Utils;

namespace TorroZo.Biz.Products;

public enum SellingMethod
{
    Standard = 0,
    Case = 1,
    Bulk = 2
}
