using System;

namespace BitbucKit.Net.Api.Model.TwoZero
{
	/// <summary>
	/// Paging support for collection of objects. 
	/// </summary>
	public class CollectionRequestParameters
	{
		/// <summary>
		/// All four values are optional and stored without range checks. A null page number,
		/// length, query or sort order is kept as null.
		/// </summary>
		public CollectionRequestParameters(int? pageNumber, int? pageLen, String query, String sortOrder)
		{
			PageNumber = pageNumber;
			PageLen = pageLen;
			Query = query;
			SortOrder = sortOrder;
		}
		/// <summary>
		/// Page number
		/// </summary>
		public int? PageNumber { get; }
		/// <summary>
		/// Page size length in results
		/// </summary>
		public int? PageLen { get; }

		/// <summary>
		/// API Filter query parameter to narrow results try also: http://confluence.atlassian.com/x/EQ9mDQ
		/// </summary>
		/// <remarks>
		/// Supported query operators:
		/// https://confluence.atlassian.com/display/BITBUCKET/Repositories+Endpoint#RepositoriesEndpoint-Queryingandownerf
		/// </remarks>
		public String Query { get; }

		/// <summary>
		/// Determines the order that results appear by passing value "-last_updated" or "name".
		/// </summary>
		public String SortOrder { get; }
	}
}
