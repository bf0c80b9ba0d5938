/*
 * Turns the public properties of any QueryArguments subclass into a URL query string by
 * reflection, and every subclass here inherits that conversion unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator]
	public class QueryArguments
	{
		public QueryArguments()
		{
		}
		public static string ToQueryString(QueryArguments args)
		{
			if (args == null)
			{
				return string.Empty;
			}
			var pairs = new List<KeyValuePair<string, string>>();
			foreach (PropertyInfo propertyInfo in args.GetType().GetProperties())
			{
				object value = propertyInfo.GetValue(args, null);
				string name = propertyInfo.Name;
				if (value == null)
				{
					continue;
				}
				// Strings are tested before IEnumerable because a string is itself enumerable and
				// would otherwise be split into one pair per character.
				string valueText = value as string;
				if (valueText == null)
				{
					IEnumerable collection = value as IEnumerable;
					if (collection != null)
					{
						// Each non-null item becomes its own pair, so keys ["a b", "c"] give
						// EntryDefinitionKeys=a%20b&EntryDefinitionKeys=c.
						foreach (object current in collection)
						{
							if (current == null)
							{
								continue;
							}
							string itemText = current.ToString();
							if (!string.IsNullOrEmpty(itemText))
							{
								pairs.Add(new KeyValuePair<string, string>(name, itemText));
							}
						}
						continue;
					}
					valueText = value.ToString();
				}
				if (!string.IsNullOrEmpty(valueText))
				{
					pairs.Add(new KeyValuePair<string, string>(name, valueText));
				}
			}
			// Only values are escaped with Uri.EscapeDataString; names go in as raw property
			// names. With no pairs the result is just "?", and pair order follows GetProperties,
			// which does not guarantee any order.
			return "?" + string.Join("&", pairs.Select((KeyValuePair<string, string> pair) => pair.Key + "=" + Uri.EscapeDataString(pair.Value)));
		}
		public virtual string ToQueryString()
		{
			return QueryArguments.ToQueryString(this);
		}
	}
}
