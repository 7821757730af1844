/*
 * Shapes with only fields for a banner list, where each banner has an id, a link and an image
 * string.
 */
using System.Collections.Generic;
using UnityEngine;

public class BannerInfoJson
{
	public int id;

	public string link_url;

	public string img;
}

public class BannerListJson
{
	public List<BannerInfoJson> data;
}
