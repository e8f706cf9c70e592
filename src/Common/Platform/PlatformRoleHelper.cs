/*
 * Extension methods that turn platform role enum values into lower snake_case realm role names,
 * either one at a time or as an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorroZo.Common.Platform;

public static class PlatformRoleHelper
{
     /// <summary>
     /// Example: StoreAdmin gives store_admin.
     /// </summary>
     public static string ToRealmRoleName(this PlatformRole role) =>
          string.Concat(role.ToString().Select((ch, i) =>
                i > 0 && char.IsUpper(ch) ? $"_{char.ToLower(ch)}" : char.ToLower(ch).ToString()));

     public static string[] ToRealmRoleNames(this IEnumerable<PlatformRole> roles) =>
        roles.Select(ToRealmRoleName).ToArray();
}
