/*
 * Response shapes with only fields: a status and error text, with a data payload in the post and
 * avatar-list variants.
 */
using System.Collections.Generic;

public class BaseOutputJson
{
	public string status;
	public string errorMessage;
}

public class BaseOutputJson3
{
	public string status;
	public string errorMessage;
}

public class BaseOutputJsonPost2
{
	public string status;
	public string errorCode;
	public string errorMessage;
	public object data;
}

public class AvaListJson : BaseOutputJson
{
	public System.Collections.Generic.List<AvaPhotoInfos> data;
}
