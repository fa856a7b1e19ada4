/*
 * Holds one page of a paged API result: the page's items, page length, page number, a total size
 * and the URI of the following page, all set once through the constructor.
 */
using System;
using System.Collections.Generic;

namespace BitbucKit.Net.Api.Model.TwoZero
{
	public class BitbucketEntityCollection<T>
	{
		public BitbucketEntityCollection(int pagelen, long size, T[] values, int page, Uri next)
		{
			PageLength = pagelen;
			Size = size;
			Values = values;
			PageNumber = page;
			Next = next;
		}

		public int PageLength { get; }
		public long Size { get; }
		public IEnumerable<T> Values { get; }
		public int PageNumber { get; }
		public Uri Next { get; }
	}
}
