/*
 * Defines one method through which implementers receive data from a DataHandler.
 */
using UnityEngine;

namespace XUtliPoolLib
{
	public interface ISeqListRef
	{
		   void  SetData(DataHandler dh, byte c, byte mask,ushort offset);
	}
}
