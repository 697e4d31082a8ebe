/*
 * Brings stored data up to version 1.4.0 by running one-step upgraders in a chain, starting at the
 * step that matches the given version string.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class DataVerExe : MonoBehaviour {
	public DataV1_0_0 DataV1_0_0;
	public DataV1_1_0 DataV1_1_0;
	public DataV1_2_0 DataV1_2_0;
	public DataV1_3_0 DataV1_3_0;

	public void ExeUpdata(String v)
    {//数据版本更新
		// String matching is exact and case-sensitive; an unlisted version goes to default and
		// runs no step.
		switch (v)
		{
			case "V1.0.0":
				DataV1_0_0.UpdataV1_0_0ToV1_1_0();
				DataV1_1_0.UpdataV1_1_0ToV1_2_0();
				DataV1_2_0.UpdataV1_2_0ToV1_3_0();
				DataV1_3_0.UpdataV1_3_0ToV1_4_0();
				break;

			case "v1.1.0":
				DataV1_1_0.UpdataV1_1_0ToV1_2_0();
				DataV1_2_0.UpdataV1_2_0ToV1_3_0();
				DataV1_3_0.UpdataV1_3_0ToV1_4_0();
				break;

			case "v1.2.0":
				DataV1_2_0.UpdataV1_2_0ToV1_3_0();
				DataV1_3_0.UpdataV1_3_0ToV1_4_0();
				break;

			case "v1.3.0":
				DataV1_3_0.UpdataV1_3_0ToV1_4_0();
				break;

			default:
				break;
		}
	}
}
