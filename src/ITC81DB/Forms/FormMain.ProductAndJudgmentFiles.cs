/*
 * Stores per-product settings and counters as fixed-slot records in files under
 * PathSDCardSystemFile2Folder: product items, average-tracking limits, judgment settings, and a
 * counter set split across two files. Every save and load uses the shared smartFileIO field in the
 * same order: set FilePathName, test with FileInfo whether the file exists, Open with
 * BufferSmartUart, call the matching Create method to seed default records when the file was
 * missing, then write or read records by slot index and Close. Writes pass each record to
 * WriteStructure_Begin and follow the batch with one WriteStructure_End. Single-slot loads use
 * ReadStructure; bulk loads call ReadStructureAllBuffer and then ReadStructureBuffer for each slot
 * below ProductCount. Because one smartFileIO serves every file, these calls must not interleave,
 * and loads that read inside a try report a failure by showing message dialog 17 in
 * SystemConfig1.Language instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices; // For DllImport
using System.Net.NetworkInformation; // For NetworkInterface
using System.Collections.ObjectModel;
using SmartX;
using ITC81DB.DialogForms;
using System.Reflection.Emit;

namespace ITC81DB.Forms
{
	public partial class FormMain : Form
	{
		// productItem
		public void SaveProductFile(Collection<ProductItem> items)
		{
			// Writes the first ProductCount entries of items into slots 0 to ProductCount-1 of
			// ProductItem.int in one batch, replacing every stored product. items must hold at
			// least ProductCount entries. The loop indexes it directly and is outside any try, so
			// a shorter collection makes the indexer throw ArgumentOutOfRangeException to the
			// caller.
			bool fileExist = false;
			string autoFilePathName = "";
			// The path is built by plain string concatenation, so PathSDCardSystemFile2Folder must
			// already end with a directory separator.
			autoFilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			// Existence is sampled before Open, so the decision to seed defaults reflects the
			// file's state on entry to this method.
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				// CreateProductFile runs while the file is open and before the loop, so the
				// default records go in first and the loop then overwrites every slot below
				// ProductCount.
				CreateProductFile();
			}
			// C# requires every field of this struct local to be assigned before it is passed by
			// value, which is why each pass sets all fields, Dummy ones included; a field added to
			// StructProductItem needs an assignment here too.
			StructProductItem structProductItem;
			for (int index = 0; index < ProductCount; index++)
			{
				structProductItem.Number = items[index].Number;
				structProductItem.Name = items[index].Name;
				structProductItem.LotNo = items[index].LotNo;

				structProductItem.OverRange = items[index].OverRange;
				structProductItem.PassRange = items[index].PassRange;
				structProductItem.UnderRange = items[index].UnderRange;
				structProductItem.TareRange = items[index].TareRange;

				structProductItem.SensingTime = items[index].SensingTime;
				structProductItem.DispenserDelayTime1 = items[index].DispenserDelayTime1;
				structProductItem.DispenserDelayTime2 = items[index].DispenserDelayTime2;

				structProductItem.Sorting = items[index].Sorting;
				// The DummyString fields get the constant "0" on every save, so any other value
				// stored in them is replaced.
				structProductItem.DummyString1 = "0";
				structProductItem.DummyString2 = "0";
				structProductItem.DummyString3 = "0";
				structProductItem.DummyString4 = "0";
				structProductItem.DummyString5 = "0";
				structProductItem.DummyString6 = "0";
				structProductItem.DummyString7 = "0";
				structProductItem.DummyString8 = "0";
				structProductItem.DummyString9 = "0";
				// index is both the position in items and the record slot, so the product at
				// position N always lands in slot N.
				smartFileIO.WriteStructure_Begin(structProductItem, index);
			}
			// A single WriteStructure_End follows all the per-record WriteStructure_Begin calls,
			// and Close comes only after it.
			smartFileIO.WriteStructure_End();

			smartFileIO.Close();

		}

		// productItem
		public void LoadProductFile(ref ProductItem item, int index)
		{
			// Reads the one record in slot index of ProductItem.int into item, seeding the file
			// with defaults first if it was missing. Only the named product fields are copied, and
			// the record's Dummy fields are discarded. If ReadStructure or the cast throws, item
			// is left unchanged and dialog 17 is shown instead.
			bool fileExist = false;
			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateProductFile();
			}

			StructProductItem structProductItem;
			try
			{
				// The object returned by ReadStructure is cast back to StructProductItem; an
				// exception from either step goes to the catch below.
				structProductItem =
				  (StructProductItem)
					smartFileIO.ReadStructure(index, typeof(StructProductItem));

				item.Number = structProductItem.Number;
				item.Name = structProductItem.Name;
				item.LotNo = structProductItem.LotNo;

				// PassRange is copied ahead of OverRange here, unlike in the save. The order has
				// no effect because each field is copied independently.
				item.PassRange = structProductItem.PassRange;

				item.OverRange = structProductItem.OverRange;
				item.UnderRange = structProductItem.UnderRange;
				item.TareRange = structProductItem.TareRange;

				item.SensingTime = structProductItem.SensingTime;
				item.DispenserDelayTime1 = structProductItem.DispenserDelayTime1;
				item.DispenserDelayTime2 = structProductItem.DispenserDelayTime2;
				item.Sorting = structProductItem.Sorting;
			}
			catch
			{
				// 製品名ファイル読込エラー
				DialogFormMessage dialToolHome3 =
							new DialogFormMessage(17, SystemConfig1.Language);
				// ShowDialog is modal, so the load does not return until the message is dismissed.
				dialToolHome3.ShowDialog();

				smartFileIO.Close();
			}

			smartFileIO.Close();

		}

		// productName
		public void LoadProductName(ref Collection<string> values)
		{
			// Fills values with the Name of each slot below ProductCount, clearing it first so
			// that no earlier names remain. For example, if ProductCount were 3, values would end
			// as the names from slots 0, 1 and 2 in that order. If ReadStructureAllBuffer returns
			// false, values is left empty.
			values.Clear();

			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
			smartFileIO.FilePathName = autoFilePathName;

			// Open is called with no existence check or Create call, and outside any try, so this
			// relies on ProductItem.int already existing from an earlier save or load.
			smartFileIO.Open(BufferSmartUart);

			// The bulk read runs only when ReadStructureAllBuffer returns true.
			// ReadStructureBuffer takes the slot index as its second argument, the reverse of
			// ReadStructure's order.
			if (smartFileIO.ReadStructureAllBuffer() == true)
			{
				StructProductItem structProductItem;
				for (int index = 0; index < ProductCount; index++)
				{
					structProductItem =
					 (StructProductItem)
					   smartFileIO.ReadStructureBuffer(typeof(StructProductItem), index);
					// Only Name is kept; the other fields of each record are read and discarded.
					values.Add(structProductItem.Name);
				}
			}

			smartFileIO.Close();
		}

		// productItem
		private void LoadProductFile(ref Collection<ProductItem> items)
		{
			// Refreshes every entry of items below ProductCount from ProductItem.int, seeding
			// defaults first if the file was missing. It assigns members of the existing objects
			// rather than adding new ones, so items must already hold at least ProductCount
			// entries. A shorter collection throws inside the try, which shows dialog 17 and
			// leaves the earlier entries already updated.
			bool fileExist = false;
			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "ProductItem.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateProductFile();
			}

			StructProductItem structProductItem;
			try
			{
				if (smartFileIO.ReadStructureAllBuffer() == true)
				{
					// Entries at or above ProductCount in items are never touched. If
					// ReadStructureAllBuffer returned false, none are touched and no dialog
					// appears.
					for (int index = 0; index < ProductCount; index++)
					{
						structProductItem =
						  (StructProductItem)
							smartFileIO.ReadStructureBuffer(typeof(StructProductItem), index);

						items[index].Number = structProductItem.Number;
						items[index].Name = structProductItem.Name;
						items[index].LotNo = structProductItem.LotNo;

						items[index].OverRange = structProductItem.OverRange;
						items[index].PassRange = structProductItem.PassRange;
						items[index].UnderRange = structProductItem.UnderRange;
						items[index].TareRange = structProductItem.TareRange;

						items[index].SensingTime = structProductItem.SensingTime;
						items[index].DispenserDelayTime1 = structProductItem.DispenserDelayTime1;
						items[index].DispenserDelayTime2 = structProductItem.DispenserDelayTime2;

						items[index].Sorting = structProductItem.Sorting;
					}
				}
			}
			catch
			{
				// 製品名ファイル読込エラー
				DialogFormMessage dialToolHome3 =
							new DialogFormMessage(17, SystemConfig1.Language);
				dialToolHome3.ShowDialog();

				smartFileIO.Close();
			}

			smartFileIO.Close();

		}

		/// <summary>
		/// Reloads the form-wide CollectionProductItem in place, so any code holding references to
		/// its items sees the new values.
		/// </summary>
		public void ReLoadProductFile()
		{
			LoadProductFile(ref CollectionProductItem);
		}

		// 最特
		private void CreateAverageTrackingFile()
		{
			// Seeds an already open AverageTracking.int with records whose LimitOver is "99999"
			// and LimitUnder "0", with 0 or "0" in the dummy fields. It neither sets the path nor
			// opens or closes smartFileIO, so it may only be called between Open and Close by a
			// caller that has already pointed FilePathName at this file. It also runs
			// Initialization on the shared CurrentAverageTrackingItem, although none of that
			// item's values are written here.
			CurrentAverageTrackingItem.Initialization();

			StructAverageTrackingItem structAverageTrackingItem;
			// This file is seeded with ProductCount records, whereas the judgment and counter
			// files are seeded with a fixed 1000.
			for (int index = 0; index < ProductCount; index++)
			{
				// The limits are stored as strings, so the defaults are the texts "99999" and "0".
				structAverageTrackingItem.LimitOver = "99999";
				structAverageTrackingItem.LimitUnder = "0";

				structAverageTrackingItem.DummyString1 = "0";
				structAverageTrackingItem.DummyString2 = "0";
				structAverageTrackingItem.DummyString3 = "0";
				structAverageTrackingItem.DummyString4 = "0";
				structAverageTrackingItem.DummyString5 = "0";

				structAverageTrackingItem.DummyInt1 = 0;
				structAverageTrackingItem.DummyInt2 = 0;
				structAverageTrackingItem.DummyInt3 = 0;
				structAverageTrackingItem.DummyInt4 = 0;
				structAverageTrackingItem.DummyInt5 = 0;

				smartFileIO.WriteStructure_Begin(structAverageTrackingItem, index);
			}
			smartFileIO.WriteStructure_End();
		}

		/// <summary>
		/// Overwrites slot index of AverageTracking.int with item's two limits; no other slot is
		/// written except by the default seeding. For example, saving index 5 when the file is
		/// missing first writes defaults to all slots and then replaces slot 5.
		/// </summary>
		public void SaveAverageTrackingFile(AverageTrackingItem item, int index)
		{
			bool fileExist = false;
			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "AverageTracking.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateAverageTrackingFile();
			}

			StructAverageTrackingItem structAverageTrackingItem;
			structAverageTrackingItem.LimitOver = item.LimitOver;
			structAverageTrackingItem.LimitUnder = item.LimitUnder;

			// The dummy fields are reset to 0 and "0" on every save, overwriting whatever the slot
			// held.
			structAverageTrackingItem.DummyInt1 = 0;
			structAverageTrackingItem.DummyInt2 = 0;
			structAverageTrackingItem.DummyInt3 = 0;
			structAverageTrackingItem.DummyInt4 = 0;
			structAverageTrackingItem.DummyInt5 = 0;

			structAverageTrackingItem.DummyString1 = "0";
			structAverageTrackingItem.DummyString2 = "0";
			structAverageTrackingItem.DummyString3 = "0";
			structAverageTrackingItem.DummyString4 = "0";
			structAverageTrackingItem.DummyString5 = "0";

			// A single Begin/End pair writes just this one record.
			smartFileIO.WriteStructure_Begin(structAverageTrackingItem, index);

			smartFileIO.WriteStructure_End();
			smartFileIO.Close();
		}

		/// <summary>
		/// Reads LimitOver and LimitUnder from slot index into item, creating the default file
		/// first if needed. If the read or the cast throws, item is unchanged and dialog 17 is
		/// shown.
		/// </summary>
		public void LoadAverageTrackingFile(ref AverageTrackingItem item, int index)
		{

			bool fileExist = false;
			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "AverageTracking.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateAverageTrackingFile();
			}

			StructAverageTrackingItem structAverageTrackingItem;
			try
			{
				structAverageTrackingItem =
				  (StructAverageTrackingItem)
					smartFileIO.ReadStructure(index, typeof(StructAverageTrackingItem));

				item.LimitOver = structAverageTrackingItem.LimitOver;
				item.LimitUnder = structAverageTrackingItem.LimitUnder;
			}
			catch
			{
				DialogFormMessage dialogFile =
							new DialogFormMessage(17, SystemConfig1.Language);
				dialogFile.ShowDialog();

				smartFileIO.Close();
			}
			smartFileIO.Close();

		}

		/// <summary>
		/// Copies the two limits from every slot below ProductCount into the matching existing
		/// entry of items, which must hold at least ProductCount entries. A failure inside the loop
		/// shows dialog 17 after the earlier entries have already been updated.
		/// </summary>
		private void LoadAverageTrackingFile(ref Collection<AverageTrackingItem> items)
		{
			bool fileExist = false;
			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "AverageTracking.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateAverageTrackingFile();
			}

			StructAverageTrackingItem structAverageTrackingItem;

			try
			{
				if (smartFileIO.ReadStructureAllBuffer() == true)
				{
					for (int index = 0; index < ProductCount; index++)
					{
						structAverageTrackingItem =
						  (StructAverageTrackingItem)
							smartFileIO.ReadStructureBuffer(typeof(StructAverageTrackingItem), index);

						// Only the two limits are updated; other members of each
						// AverageTrackingItem keep their values.
						items[index].LimitOver = structAverageTrackingItem.LimitOver;
						items[index].LimitUnder = structAverageTrackingItem.LimitUnder;
					}
				}
			}
			catch
			{
				DialogFormMessage dialToolHome3 =
							new DialogFormMessage(17, SystemConfig1.Language);
				dialToolHome3.ShowDialog();

				smartFileIO.Close();
			}
			smartFileIO.Close();

		}

		// 判別設定
		private void CreateJudgmentSetFile()
		{
			// Seeds an already open JudgmentSetItem.int with 1000 identical records copied from
			// CurrentJudgmentSetItem right after Initialization is called on it, so the defaults
			// are whatever that item holds after initialization. Like the other Create methods, it
			// relies on the caller having set FilePathName and opened smartFileIO. The 1000 is
			// independent of ProductCount, while the bulk save and load touch only slots below
			// ProductCount.
			CurrentJudgmentSetItem.Initialization();
			StructJudgmentSetItem structJudgmentSetItem;
			for (int index = 0; index < 1000; index++)
			{
				// The same values are copied on every pass, so every seeded slot starts out equal.
				structJudgmentSetItem.Filter = CurrentJudgmentSetItem.Filter;
				structJudgmentSetItem.JudgmentDelayTime = CurrentJudgmentSetItem.JudgmentDelayTime;
				structJudgmentSetItem.DoubleDelayTime = CurrentJudgmentSetItem.DoubleDelayTime;
				structJudgmentSetItem.JudgmentCount = CurrentJudgmentSetItem.JudgmentCount;

				// 送り速度設定
				structJudgmentSetItem.FeedSpeed1 = CurrentJudgmentSetItem.FeedSpeed1;
				structJudgmentSetItem.FeedSpeed2 = CurrentJudgmentSetItem.FeedSpeed2;
				structJudgmentSetItem.FeedSpeed3 = CurrentJudgmentSetItem.FeedSpeed3;

				structJudgmentSetItem.DynamicCorrection = CurrentJudgmentSetItem.DynamicCorrection;

				// ゲート設定
				structJudgmentSetItem.AscendDelayTime = CurrentJudgmentSetItem.AscendDelayTime;
				structJudgmentSetItem.DescendDelayTime = CurrentJudgmentSetItem.DescendDelayTime;

				// 分別装置1の排出アルゴリズム
				structJudgmentSetItem.Sorter1Mode = CurrentJudgmentSetItem.Sorter1Mode;

				// 分別装置1の遅延時間
				structJudgmentSetItem.Sorter1DelayTime = CurrentJudgmentSetItem.Sorter1DelayTime;

				// 分別装置1の排出実行時間
				structJudgmentSetItem.Sorter1RunTime = CurrentJudgmentSetItem.Sorter1RunTime;

				// 分別装置2の排出アルゴリズム
				structJudgmentSetItem.Sorter2Mode = CurrentJudgmentSetItem.Sorter2Mode;

				// 分別装置2の遅延時間
				structJudgmentSetItem.Sorter2DelayTime = CurrentJudgmentSetItem.Sorter2DelayTime;

				// 分別装置2の排出実行時間
				structJudgmentSetItem.Sorter2RunTime = CurrentJudgmentSetItem.Sorter2RunTime;

				structJudgmentSetItem.ProductLength = CurrentJudgmentSetItem.ProductLength;

				structJudgmentSetItem.AutoJudgment1 = CurrentJudgmentSetItem.AutoJudgment1;
				structJudgmentSetItem.AutoJudgment2 = CurrentJudgmentSetItem.AutoJudgment2;
				structJudgmentSetItem.AutoJudgment3 = CurrentJudgmentSetItem.AutoJudgment3;

				// ダミーデータ
				structJudgmentSetItem.DummyInt1 = 0;
				structJudgmentSetItem.DummyInt2 = 0;
				structJudgmentSetItem.DummyInt3 = 0;

				structJudgmentSetItem.DummyString1 = "0";
				structJudgmentSetItem.DummyString2 = "0";
				structJudgmentSetItem.DummyString3 = "0";
				structJudgmentSetItem.DummyString4 = "0";
				structJudgmentSetItem.DummyString5 = "0";

				smartFileIO.WriteStructure_Begin(structJudgmentSetItem, index);
			}
			smartFileIO.WriteStructure_End();
		}

		// 判別設定
		public void SaveJudgmentSetFile(JudgmentSetItem item, int index)
		{
			// Overwrites slot index of JudgmentSetItem.int with item, creating the 1000-record
			// default file first when it is missing. Fields are assigned in a different order from
			// CreateJudgmentSetFile, with the gate delays last. That order does not matter because
			// every field is set before the struct is used.
			bool fileExist = false;
			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateJudgmentSetFile();
			}

			StructJudgmentSetItem structJudgmentSetItem;
			structJudgmentSetItem.Filter = item.Filter;
			structJudgmentSetItem.JudgmentDelayTime = item.JudgmentDelayTime;
			structJudgmentSetItem.DoubleDelayTime = item.DoubleDelayTime;
			structJudgmentSetItem.JudgmentCount = item.JudgmentCount;

			structJudgmentSetItem.FeedSpeed1 = item.FeedSpeed1;
			structJudgmentSetItem.FeedSpeed2 = item.FeedSpeed2;
			structJudgmentSetItem.FeedSpeed3 = item.FeedSpeed3;

			structJudgmentSetItem.DynamicCorrection = item.DynamicCorrection;

			structJudgmentSetItem.Sorter1Mode = item.Sorter1Mode;
			structJudgmentSetItem.Sorter1DelayTime = item.Sorter1DelayTime;
			structJudgmentSetItem.Sorter1RunTime = item.Sorter1RunTime;

			structJudgmentSetItem.Sorter2Mode = item.Sorter2Mode;
			structJudgmentSetItem.Sorter2DelayTime = item.Sorter2DelayTime;
			structJudgmentSetItem.Sorter2RunTime = item.Sorter2RunTime;

			structJudgmentSetItem.ProductLength = item.ProductLength;

			structJudgmentSetItem.AutoJudgment1 = item.AutoJudgment1;
			structJudgmentSetItem.AutoJudgment2 = item.AutoJudgment2;
			structJudgmentSetItem.AutoJudgment3 = item.AutoJudgment3;

			structJudgmentSetItem.AscendDelayTime = item.AscendDelayTime;
			structJudgmentSetItem.DescendDelayTime = item.DescendDelayTime;

			// ダミーデータ
			structJudgmentSetItem.DummyInt1 = 0;
			structJudgmentSetItem.DummyInt2 = 0;
			structJudgmentSetItem.DummyInt3 = 0;

			structJudgmentSetItem.DummyString1 = "0";
			structJudgmentSetItem.DummyString2 = "0";
			structJudgmentSetItem.DummyString3 = "0";
			structJudgmentSetItem.DummyString4 = "0";
			structJudgmentSetItem.DummyString5 = "0";

			smartFileIO.WriteStructure_Begin(structJudgmentSetItem, index);

			smartFileIO.WriteStructure_End();
			smartFileIO.Close();

		}

		// 判別設定
		public void SaveJudgmentSetFile(Collection<JudgmentSetItem> items)
		{
			// Writes items[0] through items[ProductCount-1] into the matching slots of
			// JudgmentSetItem.int in one batch. Slots at or above ProductCount, such as those
			// seeded by CreateJudgmentSetFile, keep their stored values. items must hold at least
			// ProductCount entries, or the indexer throws to the caller.
			bool fileExist = false;
			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateJudgmentSetFile();
			}

			StructJudgmentSetItem structJudgmentSetItem;
			for (int index = 0; index < ProductCount; index++)
			{
				structJudgmentSetItem.Filter = items[index].Filter;
				structJudgmentSetItem.JudgmentDelayTime = items[index].JudgmentDelayTime;
				structJudgmentSetItem.DoubleDelayTime = items[index].DoubleDelayTime;
				structJudgmentSetItem.JudgmentCount = items[index].JudgmentCount;

				structJudgmentSetItem.FeedSpeed1 = items[index].FeedSpeed1;
				structJudgmentSetItem.FeedSpeed2 = items[index].FeedSpeed2;
				structJudgmentSetItem.FeedSpeed3 = items[index].FeedSpeed3;

				structJudgmentSetItem.DynamicCorrection = items[index].DynamicCorrection;

				structJudgmentSetItem.Sorter1Mode = items[index].Sorter1Mode;
				structJudgmentSetItem.Sorter1DelayTime = items[index].Sorter1DelayTime;
				structJudgmentSetItem.Sorter1RunTime = items[index].Sorter1RunTime;

				structJudgmentSetItem.Sorter2Mode = items[index].Sorter2Mode;
				structJudgmentSetItem.Sorter2DelayTime = items[index].Sorter2DelayTime;
				structJudgmentSetItem.Sorter2RunTime = items[index].Sorter2RunTime;

				structJudgmentSetItem.ProductLength = items[index].ProductLength;

				structJudgmentSetItem.AutoJudgment1 = items[index].AutoJudgment1;
				structJudgmentSetItem.AutoJudgment2 = items[index].AutoJudgment2;
				structJudgmentSetItem.AutoJudgment3 = items[index].AutoJudgment3;

				structJudgmentSetItem.AscendDelayTime = items[index].AscendDelayTime;
				structJudgmentSetItem.DescendDelayTime = items[index].DescendDelayTime;

				// ダミーデータ
				structJudgmentSetItem.DummyInt1 = 0;
				structJudgmentSetItem.DummyInt2 = 0;
				structJudgmentSetItem.DummyInt3 = 0;

				structJudgmentSetItem.DummyString1 = "0";
				structJudgmentSetItem.DummyString2 = "0";
				structJudgmentSetItem.DummyString3 = "0";
				structJudgmentSetItem.DummyString4 = "0";
				structJudgmentSetItem.DummyString5 = "0";

				smartFileIO.WriteStructure_Begin(structJudgmentSetItem, index);
			}
			smartFileIO.WriteStructure_End();

			smartFileIO.Close();

		}

		/// <summary>
		/// Reads slot index of JudgmentSetItem.int into item, copying every non-dummy field. When
		/// the file is missing it is created first, so the load returns the defaults taken from
		/// CurrentJudgmentSetItem after Initialization.
		/// </summary>
		public void LoadJudgmentSetFile(ref JudgmentSetItem item, int index)
		{
			bool fileExist = false;
			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateJudgmentSetFile();
			}

			StructJudgmentSetItem structJudgmentSetItem;
			try
			{
				structJudgmentSetItem =
				  (StructJudgmentSetItem)
					smartFileIO.ReadStructure(index, typeof(StructJudgmentSetItem));

				item.Filter = structJudgmentSetItem.Filter;
				item.JudgmentDelayTime = structJudgmentSetItem.JudgmentDelayTime;
				item.DoubleDelayTime = structJudgmentSetItem.DoubleDelayTime;
				item.JudgmentCount = structJudgmentSetItem.JudgmentCount;

				item.FeedSpeed1 = structJudgmentSetItem.FeedSpeed1;
				item.FeedSpeed2 = structJudgmentSetItem.FeedSpeed2;
				item.FeedSpeed3 = structJudgmentSetItem.FeedSpeed3;

				item.DynamicCorrection = structJudgmentSetItem.DynamicCorrection;

				item.Sorter1Mode = structJudgmentSetItem.Sorter1Mode;
				item.Sorter1DelayTime = structJudgmentSetItem.Sorter1DelayTime;
				item.Sorter1RunTime = structJudgmentSetItem.Sorter1RunTime;

				item.Sorter2Mode = structJudgmentSetItem.Sorter2Mode;
				item.Sorter2DelayTime = structJudgmentSetItem.Sorter2DelayTime;
				item.Sorter2RunTime = structJudgmentSetItem.Sorter2RunTime;

				item.ProductLength = structJudgmentSetItem.ProductLength;

				item.AutoJudgment1 = structJudgmentSetItem.AutoJudgment1;
				item.AutoJudgment2 = structJudgmentSetItem.AutoJudgment2;
				item.AutoJudgment3 = structJudgmentSetItem.AutoJudgment3;

				item.AscendDelayTime = structJudgmentSetItem.AscendDelayTime;
				item.DescendDelayTime = structJudgmentSetItem.DescendDelayTime;
			}
			catch
			{
				DialogFormMessage dialogFile =
							new DialogFormMessage(17, SystemConfig1.Language);
				dialogFile.ShowDialog();

				smartFileIO.Close();
			}
			smartFileIO.Close();
		}

		/// <summary>
		/// Updates each existing entry of items below ProductCount in place from the judgment file.
		/// An exception in the loop, including one caused by a too-short items, shows dialog 17 and
		/// leaves the earlier entries already updated.
		/// </summary>
		public void LoadJudgmentSetFile(ref Collection<JudgmentSetItem> items)
		{
			bool fileExist = false;
			string autoFilePathName = "";
			autoFilePathName = PathSDCardSystemFile2Folder + "JudgmentSetItem.int";
			smartFileIO.FilePathName = autoFilePathName;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateJudgmentSetFile();
			}

			StructJudgmentSetItem structJudgmentSetItem;
			try
			{
				// When ReadStructureAllBuffer returns false the loop is skipped silently: items
				// keep their values and no dialog appears.
				if (smartFileIO.ReadStructureAllBuffer() == true)
				{
					for (int index = 0; index < ProductCount; index++)
					{

						structJudgmentSetItem =
						  (StructJudgmentSetItem)
							smartFileIO.ReadStructureBuffer(typeof(StructJudgmentSetItem), index);

						items[index].Filter = structJudgmentSetItem.Filter;
						items[index].JudgmentDelayTime = structJudgmentSetItem.JudgmentDelayTime;
						items[index].DoubleDelayTime = structJudgmentSetItem.DoubleDelayTime;
						items[index].JudgmentCount = structJudgmentSetItem.JudgmentCount;

						items[index].FeedSpeed1 = structJudgmentSetItem.FeedSpeed1;
						items[index].FeedSpeed2 = structJudgmentSetItem.FeedSpeed2;
						items[index].FeedSpeed3 = structJudgmentSetItem.FeedSpeed3;

						items[index].DynamicCorrection = structJudgmentSetItem.DynamicCorrection;

						items[index].Sorter1Mode = structJudgmentSetItem.Sorter1Mode;
						items[index].Sorter1DelayTime = structJudgmentSetItem.Sorter1DelayTime;
						items[index].Sorter1RunTime = structJudgmentSetItem.Sorter1RunTime;

						items[index].Sorter2Mode = structJudgmentSetItem.Sorter2Mode;
						items[index].Sorter2DelayTime = structJudgmentSetItem.Sorter2DelayTime;
						items[index].Sorter2RunTime = structJudgmentSetItem.Sorter2RunTime;

						items[index].ProductLength = structJudgmentSetItem.ProductLength;

						items[index].AutoJudgment1 = structJudgmentSetItem.AutoJudgment1;
						items[index].AutoJudgment2 = structJudgmentSetItem.AutoJudgment2;
						items[index].AutoJudgment3 = structJudgmentSetItem.AutoJudgment3;

						items[index].AscendDelayTime = structJudgmentSetItem.AscendDelayTime;
						items[index].DescendDelayTime = structJudgmentSetItem.DescendDelayTime;
					}
				}
			}
			catch
			{
				DialogFormMessage dialogFile =
							new DialogFormMessage(17, SystemConfig1.Language);
				dialogFile.ShowDialog();

				smartFileIO.Close();
			}
			smartFileIO.Close();

		}

		/// <summary>
		/// Refreshes the form's CollectionJudgmentItem from file in place, in the same way
		/// ReLoadProductFile does for products.
		/// </summary>
		public void ReLoadJudgmentSetFile()
		{
			LoadJudgmentSetFile(ref CollectionJudgmentItem);
		}

		// counter
		private void CreateCounterFile1()
		{
			// Seeds an already open counterItem.int with 1000 records copied from a fresh
			// WeightData after ClearCount, so each slot starts from that object's counts, sums,
			// distribution bins, StartTime and StopTime. The caller must have set FilePathName and
			// opened smartFileIO.
			StructCounterItem structCounterItem;
			WeightData weightData = new WeightData();
			weightData.ClearCount();
			for (int index = 0; index < 1000; index++)
			{
				structCounterItem.OverCount = weightData.OverCount;
				structCounterItem.OverSumWeight = weightData.OverSumWeight;
				structCounterItem.PassCount = weightData.PassCount;
				structCounterItem.PassSumWeight = weightData.PassSumWeight;
				structCounterItem.UnderCount = weightData.UnderCount;
				structCounterItem.UnderSumWeight = weightData.UnderSumWeight;
				structCounterItem.ExNGCount = weightData.ExNGCount;

				// The ten NormalDistribution fields flatten CollectionNormalDistributionCount, so
				// that collection must hold at least ten entries; element k goes to
				// NormalDistribution(k+1).
				structCounterItem.NormalDistribution1 = weightData.CollectionNormalDistributionCount[0];
				structCounterItem.NormalDistribution2 = weightData.CollectionNormalDistributionCount[1];
				structCounterItem.NormalDistribution3 = weightData.CollectionNormalDistributionCount[2];
				structCounterItem.NormalDistribution4 = weightData.CollectionNormalDistributionCount[3];
				structCounterItem.NormalDistribution5 = weightData.CollectionNormalDistributionCount[4];
				structCounterItem.NormalDistribution6 = weightData.CollectionNormalDistributionCount[5];
				structCounterItem.NormalDistribution7 = weightData.CollectionNormalDistributionCount[6];
				structCounterItem.NormalDistribution8 = weightData.CollectionNormalDistributionCount[7];
				structCounterItem.NormalDistribution9 = weightData.CollectionNormalDistributionCount[8];
				structCounterItem.NormalDistribution10 = weightData.CollectionNormalDistributionCount[9];

				structCounterItem.StartTime = weightData.StartTime;
				structCounterItem.StopTime = weightData.StopTime;

				structCounterItem.DummyInt1 = 0;
				structCounterItem.DummyInt2 = 0;
				structCounterItem.DummyInt3 = 0;
				structCounterItem.DummyInt4 = 0;
				structCounterItem.DummyInt5 = 0;

				// The WeightData is built once outside the loop, so all 1000 records carry the
				// same values.
				smartFileIO.WriteStructure_Begin(structCounterItem, index);

			}
			smartFileIO.WriteStructure_End();

		}


		// counter
		private void CreateCounterFile2()
		{
			// Seeds an already open counterItem2.int with 1000 records holding the remaining
			// WeightData statistics from a cleared WeightData. Every DummyDouble, DummyInt and
			// DummyString is set to 0 or "0" so that the struct is fully assigned.
			StructCounterItem2 structCounterItem2;
			WeightData weightData = new WeightData();
			weightData.ClearCount();
			for (int index = 0; index < 1000; index++)
			{
				// The record field SumOfSquaresDividedByCount is filled from the WeightData member
				// SumOfSquaresDivideByCount; the two names differ.
				structCounterItem2.SumOfSquaresDividedByCount =
				  weightData.SumOfSquaresDivideByCount;

				structCounterItem2.PassMaxWeight = weightData.PassMaxWeight;
				structCounterItem2.PassMinWeight = weightData.PassMinWeight;
				structCounterItem2.ExNGSumWeight = weightData.ExNGSumWeight;

				structCounterItem2.DummyDouble1 = 0;
				structCounterItem2.DummyDouble2 = 0;
				structCounterItem2.DummyDouble3 = 0;
				structCounterItem2.DummyDouble4 = 0;
				structCounterItem2.DummyDouble5 = 0;
				structCounterItem2.DummyDouble6 = 0;
				structCounterItem2.DummyDouble7 = 0;
				structCounterItem2.DummyDouble8 = 0;
				structCounterItem2.DummyDouble9 = 0;
				structCounterItem2.DummyDouble10 = 0;
				structCounterItem2.DummyDouble11 = 0;
				structCounterItem2.DummyDouble12 = 0;
				structCounterItem2.DummyDouble13 = 0;
				structCounterItem2.DummyDouble14 = 0;
				structCounterItem2.DummyDouble15 = 0;
				structCounterItem2.DummyDouble16 = 0;
				structCounterItem2.DummyDouble17 = 0;
				structCounterItem2.DummyDouble18 = 0;
				structCounterItem2.DummyDouble19 = 0;
				structCounterItem2.DummyDouble20 = 0;
				structCounterItem2.DummyInt1 = 0;
				structCounterItem2.DummyInt2 = 0;
				structCounterItem2.DummyInt3 = 0;
				structCounterItem2.DummyInt4 = 0;
				structCounterItem2.DummyInt5 = 0;
				structCounterItem2.DummyInt6 = 0;
				structCounterItem2.DummyInt7 = 0;
				structCounterItem2.DummyInt8 = 0;
				structCounterItem2.DummyInt9 = 0;
				structCounterItem2.DummyInt10 = 0;
				structCounterItem2.DummyInt11 = 0;
				structCounterItem2.DummyInt12 = 0;
				structCounterItem2.DummyInt13 = 0;
				structCounterItem2.DummyInt14 = 0;
				structCounterItem2.DummyInt15 = 0;
				structCounterItem2.DummyInt16 = 0;
				structCounterItem2.DummyInt17 = 0;
				structCounterItem2.DummyInt18 = 0;
				structCounterItem2.DummyInt19 = 0;
				structCounterItem2.DummyInt20 = 0;
				// The DummyDateTime fields take DateTime.Now on each pass, so unlike the other
				// dummy fields they vary between records and between saves.
				structCounterItem2.DummyDateTime1 = DateTime.Now;
				structCounterItem2.DummyDateTime2 = DateTime.Now;
				structCounterItem2.DummyString1 = "0";
				structCounterItem2.DummyString2 = "0";
				structCounterItem2.DummyString3 = "0";
				structCounterItem2.DummyString4 = "0";
				structCounterItem2.DummyString5 = "0";
				structCounterItem2.DummyString6 = "0";
				smartFileIO.WriteStructure_Begin(structCounterItem2, index);

			}
			smartFileIO.WriteStructure_End();

		}

		// 計数データを保存する
		public void SaveCounterFile(WeightData item, int index)
		{
			#region counterItem

			// Saves one WeightData into slot index of two files in turn: counts, sums,
			// distribution bins and times go to counterItem.int, and the remaining statistics go
			// to counterItem2.int. Each file is checked, opened, seeded if missing, written and
			// closed before the next one is opened. The first file is therefore already saved when
			// work on the second begins.
			string autoFilePathName = "";
			bool fileExist = false;
			autoFilePathName = PathSDCardSystemFile2Folder + "counterItem.int";
			smartFileIO.FilePathName = autoFilePathName;

			// Both struct locals are declared here, but each is filled only within its own region
			// below.
			StructCounterItem structCounterItem;
			StructCounterItem2 structCounterItem2;

			// 自動認識ファイルがあるかどうかを検索
			FileInfo fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateCounterFile1();
			}

			// The same index addresses both files, so slot N of counterItem.int pairs with slot N
			// of counterItem2.int to hold one full WeightData.
			structCounterItem.OverCount = item.OverCount;
			structCounterItem.OverSumWeight = item.OverSumWeight;
			structCounterItem.PassCount = item.PassCount;
			structCounterItem.PassSumWeight = item.PassSumWeight;
			structCounterItem.UnderCount = item.UnderCount;
			structCounterItem.UnderSumWeight = item.UnderSumWeight;
			structCounterItem.ExNGCount = item.ExNGCount;

			structCounterItem.NormalDistribution1 = item.CollectionNormalDistributionCount[0];
			structCounterItem.NormalDistribution2 = item.CollectionNormalDistributionCount[1];
			structCounterItem.NormalDistribution3 = item.CollectionNormalDistributionCount[2];
			structCounterItem.NormalDistribution4 = item.CollectionNormalDistributionCount[3];
			structCounterItem.NormalDistribution5 = item.CollectionNormalDistributionCount[4];
			structCounterItem.NormalDistribution6 = item.CollectionNormalDistributionCount[5];
			structCounterItem.NormalDistribution7 = item.CollectionNormalDistributionCount[6];
			structCounterItem.NormalDistribution8 = item.CollectionNormalDistributionCount[7];
			structCounterItem.NormalDistribution9 = item.CollectionNormalDistributionCount[8];
			structCounterItem.NormalDistribution10 = item.CollectionNormalDistributionCount[9];

			structCounterItem.StartTime = item.StartTime;
			structCounterItem.StopTime = item.StopTime;

			structCounterItem.DummyInt1 = 0;
			structCounterItem.DummyInt2 = 0;
			structCounterItem.DummyInt3 = 0;
			structCounterItem.DummyInt4 = 0;
			structCounterItem.DummyInt5 = 0;

			smartFileIO.WriteStructure_Begin(structCounterItem, index);

			// This Close finishes the first file before smartFileIO is retargeted.
			smartFileIO.WriteStructure_End();
			smartFileIO.Close();

			#endregion // counterItem

			#region counterItem2

			// 自動認識ファイルがあるかどうかを検索
			autoFilePathName = PathSDCardSystemFile2Folder + "counterItem2.int";
			// FilePathName must change before the existence check and Open, so that the shared
			// smartFileIO now addresses the second file.
			smartFileIO.FilePathName = autoFilePathName;

			// A new FileInfo is created because the previous one still refers to the first path;
			// fileExist is reused for the new result.
			fileInfo = new FileInfo(autoFilePathName);
			fileExist = fileInfo.Exists;
			if (fileExist == true)
			{
				// ある場合はバッファに読み込む
				smartFileIO.Open(BufferSmartUart);
			}
			else
			{
				// ない場合は生成する
				smartFileIO.Open(BufferSmartUart);
				CreateCounterFile2();
			}

			// Only these four values carry data; every other field of this record is fixed filler.
			structCounterItem2.SumOfSquaresDividedByCount = item.SumOfSquaresDivideByCount;
			structCounterItem2.PassMaxWeight = item.PassMaxWeight;
			structCounterItem2.PassMinWeight = item.PassMinWeight;
			structCounterItem2.ExNGSumWeight = item.ExNGSumWeight;

			structCounterItem2.DummyDouble1 = 0;
			structCounterItem2.DummyDouble2 = 0;
			structCounterItem2.DummyDouble3 = 0;
			structCounterItem2.DummyDouble4 = 0;
			structCounterItem2.DummyDouble5 = 0;
			structCounterItem2.DummyDouble6 = 0;
			structCounterItem2.DummyDouble7 = 0;
			structCounterItem2.DummyDouble8 = 0;
			structCounterItem2.DummyDouble9 = 0;
			structCounterItem2.DummyDouble10 = 0;
			structCounterItem2.DummyDouble11 = 0;
			structCounterItem2.DummyDouble12 = 0;
			structCounterItem2.DummyDouble13 = 0;
			structCounterItem2.DummyDouble14 = 0;
			structCounterItem2.DummyDouble15 = 0;
			structCounterItem2.DummyDouble16 = 0;
			structCounterItem2.DummyDouble17 = 0;
			structCounterItem2.DummyDouble18 = 0;
			structCounterItem2.DummyDouble19 = 0;
			structCounterItem2.DummyDouble20 = 0;
			structCounterItem2.DummyInt1 = 0;
			structCounterItem2.DummyInt2 = 0;
			structCounterItem2.DummyInt3 = 0;
			structCounterItem2.DummyInt4 = 0;
			structCounterItem2.DummyInt5 = 0;
			structCounterItem2.DummyInt6 = 0;
			structCounterItem2.DummyInt7 = 0;
			structCounterItem2.DummyInt8 = 0;
			structCounterItem2.DummyInt9 = 0;
			structCounterItem2.DummyInt10 = 0;
			structCounterItem2.DummyInt11 = 0;
			structCounterItem2.DummyInt12 = 0;
			structCounterItem2.DummyInt13 = 0;
			structCounterItem2.DummyInt14 = 0;
			structCounterItem2.DummyInt15 = 0;
			structCounterItem2.DummyInt16 = 0;
			structCounterItem2.DummyInt17 = 0;
			structCounterItem2.DummyInt18 = 0;
			structCounterItem2.DummyInt19 = 0;
			structCounterItem2.DummyInt20 = 0;
			structCounterItem2.DummyDateTime1 = DateTime.Now;
			structCounterItem2.DummyDateTime2 = DateTime.Now;
			structCounterItem2.DummyString1 = "0";
			structCounterItem2.DummyString2 = "0";
			structCounterItem2.DummyString3 = "0";
			structCounterItem2.DummyString4 = "0";
			structCounterItem2.DummyString5 = "0";
			structCounterItem2.DummyString6 = "0";

			// This Begin/End pair rewrites only slot index of the second file.
			smartFileIO.WriteStructure_Begin(structCounterItem2, index);

			smartFileIO.WriteStructure_End();
			smartFileIO.Close();

			#endregion // counterItem2
		}

	}
}
