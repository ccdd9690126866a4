/*
 * Keeps a list of thumbnail entries for logged images and fills it in steps from the logic-control
 * layer. Execute reads the image count, fills the list with placeholder entries marked invalid and
 * "now loading", then asks the logic layer for every log image. The handlers Loading, Loaded and
 * Canceled take message arguments; they fill the matching entry, record how far loading got, and
 * raise ImageUpdate, ImageLoaded or CancelCompleted. Continue resumes from the entry after the
 * last one loaded, and Cancel asks a running load to stop, with completion reported later through
 * Canceled. The state field _loadState links these calls, and IsLoading and the Cancel result are
 * read from it.
 */
using System;
using System.Collections.Generic;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using System.Resources;
using System.Drawing;
using System.ComponentModel;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
   /// <summary>
   /// 画像をロードするクラス
   /// </summary>
   public abstract class PictureLoader
   {
      //シリアライズ時に前の読み込みがキャンセルされずに再読み込みされると画像がおかしくなるのでキャンセルの完了を待つ

      /// <summary>
      /// 画像数
      /// </summary>
      protected ushort ImgCount;

      /// <summary>
      /// 画像リスト
      /// </summary>
      protected readonly List<ThumbnailPicture> ImageList;

      /// <summary>
      /// プログラム番号・トリガー回数をIDとして表示するかのフラグ。
      /// false = "No.トリガー回数","Oct.トリガー回数"の形式で値をセットする。
      /// </summary>
      private bool _showProgNo = true;

      /// <summary>
      /// プログラム番号・トリガー回数をIDとして表示するかのフラグ。
      /// false = "No.トリガー回数","Oct.トリガー回数"の形式で値をセットする。
      /// </summary>
      public bool ShowProgNo
      {
         protected get { return _showProgNo; }
         set { _showProgNo = value; }
      }

      /// <summary>
      /// 画像リスト
      /// </summary>
     public List<ThumbnailPicture> Images
      {
         // Returns the list field itself, so callers see entries being added, cleared and updated
         // while loading goes on.
         get { return ImageList; }
      }

      /// <summary>
      /// 複数選択可能か
      /// </summary>
      [DefaultValue(false)]
      public bool MultiSelect{get; set;}

      /// <summary>
      /// コンストラクタ
      /// </summary>
      protected PictureLoader()
      {
         // The list is created once and is readonly; Execute clears and refills this same
         // instance, so a reference taken from Images stays current.
         ImageList = new List<ThumbnailPicture>();
      }

      /// <summary>
      /// 画像を読み込む
      /// </summary>
      /// <returns>読み込みの開始や再開を行ったら真</returns>
      public abstract bool Execute();

      /// <summary>
      /// 画像を読み込む
      /// </summary>
      /// <returns>読み込みの開始や再開を行ったら真</returns>
      public virtual bool Continue()
      {
         // The base version restarts a full load; LogPictureLoader overrides it to resume from the
         // last loaded entry.
         return Execute();
      }

      /// <summary>
      /// 画像の数を取得
      /// </summary>
      protected abstract void GetCount();

      /// <summary>
      /// Gets the thumbnail picture from unique ID. <br/>
      /// ユニークＩＤを使用してサムネイル検索<br/>;
      /// </summary>
      /// <param name="uniqueId">Unique ID.</param>
      /// <returns>Thumbnail Picture.</returns>
      public ThumbnailPicture GetThumbnailPictureFromId(long uniqueId)
      {
         // ユニークＩＤで検索
         int ind = GetThumbnailIndexFromId(uniqueId);
         // A result of -1 covers an empty list, an ID of -1, and an ID that no entry carries; each
         // of these yields null.
         if (ind != -1)
         {
            return ImageList[ind];
         }
         return null;
      }

      /// <summary>
      /// Gets the thumbnail picture from vsa setting index. <br/>
      /// ロギングデータインデックスを使用してサムネイル検索<br/>
      /// </summary>
      /// <param name="logIndex">Log index.</param>
      /// <returns>Thumbnail Picture.</returns>
      public ThumbnailPicture GetThumbnailPictureFromLogIndex(short logIndex)
      {
         // ロギングデータインデックスで検索
         int ind = GetThumbnailIndexFromLogIndex(logIndex);
         if (ind != -1)
         {
            return ImageList[ind];
         }
         return null;
      }

 
      /// <summary>
      /// Gets the index of the thumbnail by using ID. <br/>
      /// ユニークＩＤからサムネールのインデックスを取得する<br/>;
      /// </summary>
      /// <param name="uniqueId">Unique ID.</param>
      /// <returns></returns>
      private int GetThumbnailIndexFromId(long uniqueId)
      {
         // The value -1 serves as "no entry", both as an input ID and as the result.
         if (ImageList.Count == 0 || uniqueId == -1)
         {
            return -1;
         }

         // ユニークＩＤからインデックスを予測
         int inde = (int)(uniqueId - ImageList[0].UniqueId);
         if (inde < 0)
         {
            inde = ImageList.Count - inde;
         }

         // 予測が当たっている場合は、そのインデックスを返す
         if (0 <= inde && inde < ImageList.Count && ImageList[inde].UniqueId == uniqueId)
         {
            return inde;
         }

         // 当たっていない場合は、リストを順に探す
         for (int i = 0; i < ImageList.Count; i++)
         {
            if (ImageList[i].UniqueId == uniqueId)
            {
               return i;
            }
         }

         // 見つからなかった
         return -1;
      }

      /// <summary>
      /// Gets the index of the thumbnail by using logIndex. <br/>
      /// ロギングデータインデックスデータからサムネールのインデックスを取得する<br/>
      /// </summary>
      /// <param name="logIndex">Log index.</param>
      /// <returns></returns>
      private int GetThumbnailIndexFromLogIndex(short logIndex)
      {
         if (ImageList.Count == 0 || logIndex == -1)
         {
            return -1;
         }

         // The same guess-then-scan scheme as the ID lookup; Execute gives each entry its position
         // as Index, so the first entry is normally 0 and a logIndex of 5 guesses position 5.
         int inde = logIndex - ImageList[0].Index;
         if (inde < 0)
         {
            inde = ImageList.Count - inde;
         }
         if (0 <= inde && inde < ImageList.Count && ImageList[inde].Index == logIndex)
         {
            return inde;
         }
         for (int i = 0; i < ImageList.Count; i++)
         {
            if (ImageList[i].Index == logIndex)
            {
               return i;
            }
         }
         return -1;
      }

   }


   /// <summary>
   /// ロギング画像を読み込むクラス
   /// </summary>
   public class LogPictureLoader<T> : PictureLoader where T : ThumbnailPicture, new()
   {

      /// <summary>
      /// 画像の読み込み状態<br />
      /// </summary>
      private PictureLoadState _loadState;

     /// <summary>
      /// ロードしたインデックスは不正なインデックスだ
     /// </summary>
      private const int INVALID_LODED_INDEX = -1;

      /// <summary>
      /// ロードしたインデックス
      /// </summary>
      private int _loadedIndex = INVALID_LODED_INDEX;

      /// <summary>
      /// ロードした画像の枚数
      /// </summary>
      private int _loadedCount;

      /// <summary>
      /// 実画像を使用するか
      /// </summary>
      [DefaultValue(false)]
      public bool UseRealImage{get; set;}

      /// <summary>
      /// 読み込み中か
      /// </summary>
      public bool IsLoading
      {
         // True only after a request in Execute or Continue has been verified, and until Loaded, a
         // new Execute or Continue, or Canceled runs; the Cancel state does not count as loading.
         get { return PictureLoadState.Loading == _loadState; }
      }

      /// <summary>
      /// ロードした画像枚数を取得する
      /// </summary>
      public int LoadedCount
      {
         // Counts Loading calls since the last Execute; Continue does not reset it, so it grows
         // across resumed loads.
         get { return _loadedCount; }
      }


      /// <summary>
      /// 画像が更新された
      /// </summary>
      public event EventHandler<ImageUpdateEventArgs> ImageUpdate;

      /// <summary>
      ///画像の更新を通知する
      /// </summary>
      /// <param name="index">更新された画像インデックス</param>
      private void NotifyImageUpdate(short index)
      {
         if (ImageUpdate != null)
         {
            ImageUpdate(this, new ImageUpdateEventArgs(index));
         }
      }

      /// <summary>
      /// 画像の読み込みが完了した
      /// </summary>
      public event EventHandler ImageLoaded;

      /// <summary>
      /// 画像のロード完了を通知する
      /// </summary>
      private void NotifyImageLoaded()
      { 
         if (ImageLoaded != null)
         {
            ImageLoaded(this, new EventArgs());
         }
      }

      /// <summary>
      /// 画像の読み込みがキャンセルされた
      /// </summary>
      public event EventHandler CancelCompleted;

      /// <summary>
      /// キャンセル完了を通知する
      /// </summary>
      private void NotifyCancelCompleted()
      {
         if (CancelCompleted != null)
         {
            CancelCompleted(this, new EventArgs());
         }
      }

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public LogPictureLoader()
      {
         // Starting as InActive makes a Cancel before any load return true without calling the
         // logic layer.
         _loadState = PictureLoadState.InActive;
      }

      /// <summary>
      /// 画像を読み込む
      /// </summary>
      /// <returns>読み込みの開始や再開を行ったら真</returns>
      public override bool Execute()
      {
         // アイドル状態にする
         _loadState = PictureLoadState.InActive;

         // 画像リストのクリア
         ImageList.Clear();
         // Resetting _loadedIndex to -1 makes a later Continue start from entry 0.
         _loadedCount = 0;
         _loadedIndex = INVALID_LODED_INDEX;
         // 画像数の取得
         GetCount();

         // 画像情報の作成
         for (int ii = 0; ii < ImgCount; ii++)
         {
            // Each placeholder gets its list position as Index, stays invalid and shows the
            // loading text until the Loading handler fills it.
            ImageList.Add(
               new T { ImageString = StringResources.SID_STRING_IMAGE_TEXT_NOWLOADING, 
                       Id = string.Empty, 
                       Index = (short)ii,
                       MultiSelect = MultiSelect, 
                       Valid = false }
            );
         }

         // サムネイル作成
         if (0 < ImgCount)
         {
            ErrorHandler.WithErrorHandler(
               () =>
               {
                  // Requests images from 0 for all ImgCount entries; the last argument is 0 here,
                  // matching the start position that Continue passes.
                  ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogImage(0, ImgCount, true, 0));
                  // The state becomes Loading only if the request above passed verification;
                  // otherwise it stays InActive and the block below runs.
                  _loadState = PictureLoadState.Loading;
               }
            );
         }

          //読み込まれない時(一枚も無い場合）は終了

         if (PictureLoadState.Loading != _loadState)
         {
            // イメージ・プロパティ情報格納用
            ImageList.Clear();
            // When no load started, the list is emptied and ImageLoaded is raised at once so
            // listeners do not wait; it is raised before the state becomes Loaded, so handlers see
            // InActive.
            ImgCount = 0;
            NotifyImageLoaded();
            _loadState = PictureLoadState.Loaded;
         }

         // Returns true whether or not a load was started.
         return true;
      }

      /// <summary>
      /// 画像を読み込む
      /// </summary>
      /// <returns>読み込みの開始や再開を行ったら真</returns>
      public override bool Continue()
      {
         // The state is reset first, so if no request is made below, the block after it reports
         // completion.
         _loadState = PictureLoadState.InActive;

         // まだ、全部読み込めていない時
         if (_loadedIndex + 1 < ImgCount && 0 < ImgCount)
         {
            // サムネイル作成
            ErrorHandler.WithErrorHandler(
               () =>
               {
                  // For example, with ImgCount 10 and _loadedIndex 3, from is 4 and count is 6;
                  // with nothing loaded yet (-1), from is 0 and count is ImgCount.
                  ushort from = (ushort)(_loadedIndex + 1);
                  ushort count = (ushort)(ImgCount - from);

                  ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogImage(from, count, true, (short)from));
                  _loadState = PictureLoadState.Loading;
               }
            );
         }

         // 画像情報が存在しない か 読み込みが完了したら
         if (PictureLoadState.Loading != _loadState)
         {
            // Reached when every image is already loaded, the list is empty, or the request did
            // not pass verification.
            NotifyImageLoaded();
            _loadState = PictureLoadState.Loaded;
         }

         return true;
      }

      /// <summary>
      /// 画像の読み込みをキャンセルする<br />
      /// 読み込み中というだけで必ず読み込まれるわけではないので、"読み込みをキャンセルする"だけというのが正しい
      /// </summary>
      /// <returns>キャンセル完了を待つ必要が無い場合は真</returns>
      public bool Cancel()
      {
         // 重複呼び出ししようとしたら即終了
         if (PictureLoadState.Cancel == _loadState) {
            // A cancel is already pending, so false tells the caller to keep waiting for
            // CancelCompleted.
            return false;
         }
         // Nothing is loading, so there is nothing to stop and no completion to wait for.
         if (PictureLoadState.Loading != _loadState)
         {
            // ゴミ・プロパティ情報が残るのを防止
            return true;
         }

         ErrorHandler.WithErrorHandler(
            () =>
            {
               ushort remIndex = 0;

               ErrorHandler.VerifyAvlc(LogicCtrl.avlcCancelGetPictureLogImage(ref remIndex));
               // The state moves to Cancel only after the cancel request passed verification;
               // Canceled later returns it to InActive.
               _loadState = PictureLoadState.Cancel;
            }
         );

         // False after a verified cancel request, meaning the caller must wait for
         // CancelCompleted; true if the request did not pass and the state is still Loading.
         return PictureLoadState.Cancel != _loadState;
      }

      /// <summary>
      /// 画像読み込み中
      /// </summary>
      public void Loading(object sender,MessageEventArgs args)
      {
         // LhsParam holds the image index as a boxed int, unboxed and then narrowed to short; a
         // nonzero RhsParam marks that image as failed.
         short index = (short)(int)args.LhsParam;

         bool failed = 0 != (int)args.RhsParam;

         //サムネイルを更新する
         GetThumbnailImg(index, failed);
   
         // Recording the index lets Continue resume after it; after entry 3 arrives, a Continue
         // starts at 4.
         _loadedIndex = index;
         _loadedCount++;
         NotifyImageUpdate(index);

      }

      /// <summary>
      /// 画像読み込み完了
      /// </summary>
      public void Loaded(object sender,MessageEventArgs args)
      {
         // The final image is handled like any other before completion is reported.
         Loading(sender,args);
         NotifyImageLoaded();
         _loadState = PictureLoadState.Loaded;
      }

      /// <summary>
      /// 画像読み込みキャンセル完了
      /// </summary>
      public void Canceled(object sender,MessageEventArgs args)
      {
         // The state returns to InActive before CancelCompleted is raised, so a handler sees
         // IsLoading as false and a further Cancel returns true.
         _loadState = PictureLoadState.InActive;
         NotifyCancelCompleted();
      }

 
      /// <summary>
      /// 画像の数を取得
      /// </summary>
      protected override void GetCount()
      {
         // ImgCount is zeroed first, so a count query that does not pass verification leaves zero
         // and Execute creates no entries.
         ushort logNum = ImgCount = 0;

         // エラーハンドリング付で呼び出し
         ErrorHandler.WithErrorHandler(
            () =>
            {
               ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogCount(ref logNum));
               ImgCount = logNum;
            });
      }

      /// <summary>
      /// サムネイル画像取得
      /// </summary>
      private void GetThumbnailImg( short logIndex, bool failed)
      {
         // Looks up the entry by log index first and falls back to the entry at that list
         // position.
         var pic = GetThumbnailPictureFromLogIndex(logIndex)as T;
         if (null == pic)
         {
            // An index outside the list leaves every entry unchanged.
            if (logIndex < 0 || ImageList.Count <= logIndex)
            {
               return;
            }
            pic = ImageList[logIndex] as T;
         }

         pic.Index = logIndex;

         if (failed)
         {
           // A failed image is marked invalid with the failure text, and no buffer is read.
           pic.Valid = false;
           pic.ImageString = StringResources.SID_STRING_IMAGE_TEXT_LOAD_FAIL;
         }
         else
         {
            using (var buff = new ImageBufferAccessor())
            {
               // 画像情報の読み込み
               buff.SetIndex(logIndex);
               // The buffer for this index must be loaded before its getters are read below.
               buff.Load();

               // 画像
               pic.Valid = true;
               // IDの設定
               if (ShowProgNo)
               {
                  // The ID shows the program number as two digits (7 becomes "07") together with
                  // the trigger number as formatted by CameraUtility.
                  pic.Id = string.Format(
                     // ReSharper disable once PossibleNullReferenceException
                     StringResources.SID_LOG_PICTURE_LOADER_PROG,
                     buff.GetProgramNumber().ToString("00"),
                     CameraUtility.GetTriggerNumber(buff.GetTriggerNumber())
                  );

               }
               else
               {
                  // Images whose setting number matches get black ID text; the others get dim gray
                  // and are flagged with IsDiffSetting.
                  if (buff.GetVsaSettingNumMatched())
                  {
                     pic.Id = string.Format(
                        // ReSharper disable once PossibleNullReferenceException
                        StringResources.SID_LOG_PICTURE_LOADER_NO,
                        CameraUtility.GetTriggerNumber(buff.GetTriggerNumber())
                     );
                     pic.IdTextColor = Color.Black;
                  }
                  else
                  {
                     pic.Id = string.Format(
                        // ReSharper disable once PossibleNullReferenceException
                        StringResources.SID_LOG_PICTURE_LOADER_NOT_ZONE,
                        CameraUtility.GetTriggerNumber(buff.GetTriggerNumber())
                     );
                     pic.IdTextColor = Color.DimGray;
                     pic.IsDiffSetting = true;
                  }
               }
               //結果情報
               pic.Result = buff.GetTotalResult();
            }

            //モノクロステータスマークと実際に画像情報を表示したものか
            if (UseRealImage)
            {
               //Uv情報取得
               using (var info = new LoggedImageAccessor())
               {
                  // The real-image path reads the adjusted and logged images, their sizes and
                  // their bytes per pixel for this index.
                  info.SetIndex(logIndex);
                  info.Load();
                  short adjustW = info.GetAdjustWidth();
                  short adjustH = info.GetAdjustHeight();
                  short bytesOfPixel = info.GetBytesOfPixel();
                  short bytesOfPixelMono = info.GetBytesOfPixelMono();
                  IntPtr adjImgPtr = info.GetAdjustImage();
                  // The mono buffers come as wrapper objects, so their raw handles are taken
                  // through getCPtr.
                  IntPtr adjImgMono = SWIGTYPE_p_unsigned_char.getCPtr(info.GetAdjustImageMono()).Handle;

                  short loggedW = info.GetLoggedWidth();
                  short loggedH = info.GetLoggedHeight();
                  IntPtr loggedImg = info.GetLoggedImage();
                  IntPtr loggedImgMono = SWIGTYPE_p_unsigned_char.getCPtr(info.GetLoggedImageMono()).Handle;
                  var loggedArea = info.GetLoggedArea();
                  using (var shootCond = new ShootingConditionAccessor())
                  {
                     shootCond.Load();

                     // A colour sensor type passes both colour and mono buffers to SetImageColor;
                     // any other type passes only the mono buffer to SetImageMono.
                     if (teCMOS_TYPE.CMOS_COLOR == shootCond.GetColorType())
                     {
                        //カラー画像
                        pic.SetImageColor(
                           adjustW, adjustH, 
                           bytesOfPixel, bytesOfPixelMono, 
                           adjImgPtr, adjImgMono,
                           loggedW, loggedH,
                           loggedArea,
                           loggedImg, loggedImgMono
                        );
                     }
                     else
                     {
                        //モノクロ画像
                        pic.SetImageMono(adjustW, adjustH, bytesOfPixelMono, adjImgMono, loggedW, loggedH, loggedArea, loggedImgMono);
                     }
                  }
               }
            }
            else {
               var ThumbnailError = false;
               //サムネイル取得
               ErrorHandler.WithErrorHandler(
                  () =>
                  {
                     //データのみ取得(可能な限り取得して)
                     ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcMakeThumbnail(tePICTURE_TYPES.PICTURE_TYPE_BUFFER, logIndex, logIndex)
                     );
                     // ThumbnailError is set true only after the thumbnail call passes
                     // verification, so false below means the thumbnail was not made.
                     ThumbnailError = true;
                  }
               );
               if (!ThumbnailError)
               {
                  pic.Valid = false;
                  pic.ImageString = StringResources.SID_STRING_IMAGE_TEXT_LOAD_FAIL;
               }
               else
               {
                  using (var imgInfo = new ThumbnailBufferAccessor())
                  {
                     //画像情報取得
                     ErrorHandler.WithErrorHandler(() => { imgInfo.Load(); });

                     // The sizes and pointers are read from the thumbnail buffer just loaded, at
                     // this log index.
                     short width = imgInfo.GetThumbnailWidth();
                     short height = imgInfo.GetThumbnailHeight();
                     short bytesOfPixel = imgInfo.GetBytesOfPixel();
                     short bytesOfPixelMono = imgInfo.GetBytesOfPixelMono();
                     IntPtr imgPtr = imgInfo.GetThumbnailImage(logIndex);
                     IntPtr monoPtr = SWIGTYPE_p_unsigned_char.getCPtr(imgInfo.GetThumbnailImageMono(logIndex)).Handle;

                     using (var shootCond = new ShootingConditionAccessor())
                     {
                        shootCond.Load();
                        if (teCMOS_TYPE.CMOS_COLOR == shootCond.GetColorType())
                        {
                           //カラー画像
                           pic.SetImageColor(width, height, bytesOfPixel, bytesOfPixelMono, imgPtr, monoPtr);
                        }
                        else
                        {
                           //モノクロ画像
                           pic.SetImageMono(width, height, bytesOfPixelMono, monoPtr);
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Recomputes the setting-match colour and IsDiffSetting for every valid entry, setting the
      /// flag both ways; invalid entries are skipped and one buffer accessor is reused for all of
      /// them.
      /// </summary>
      public void UpdateDiffSetting()
      {
         using (var buff = new ImageBufferAccessor())
         {
            foreach (var picture in ImageList)
            {
               if (picture.Valid)
               {
                  // 画像情報の読み込み
                  buff.SetIndex(picture.Index);
                  buff.Load();
                  if (buff.GetVsaSettingNumMatched())
                  {
                     picture.IdTextColor = Color.Black;
                     picture.IsDiffSetting = false;
                  }
                  else
                  {
                     picture.IdTextColor = Color.DimGray;
                     picture.IsDiffSetting = true;
                  }
               }
            }
         }
      }


   }
}
