/*
 * Parses a GPS log of comma-separated records into parallel location and chart lists plus a trip
 * ID. Each $GPRMC line appends five placeholder entries to both lists. The helper methods then
 * write time, position, speed and direction into the last five entries of each list. Following
 * $GSENS lines fill the five chart entries one by one with X/Y/Z values, and a $GPGGA line stamps
 * satellite count and DOP onto the last five location entries. A final pass zeroes speed where
 * reception looks poor. The helpers depend on both lists growing together in blocks of five.
 */
using System;
using System.Linq;

using System.IO;
using System.Collections.Generic;

namespace MPlayer_FormVer.DataClass
{
    public class NMEA
    {
        #region -- Constructor --

        public NMEA()
        {
        }

        public NMEA(string filePath)
        {
            this.Read(filePath);
        }

        #endregion -- Constructor --


        #region -- Prop. --

        public LocationDataSet LocDatas { get; set; }

        public ChartDataSet ChartDatas { get; set; }

        public string TripID { get; set; }
        #endregion -- Prop. --

        #region -- Public Method --

        /// <summary>
        /// Returns the second field of the first line that contains $GTRIP anywhere and has at
        /// least two fields. It returns an empty string if the file does not exist, if no such line
        /// is found, or if reading throws.
        /// </summary>
        public string ReadTripID(string filePath)
        {
            // 存在しない場合抜ける
            if (!File.Exists(filePath))
            {
                return string.Empty;
            }

            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                using (StreamReader sr = new StreamReader(fs))
                {
                    string line;

                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.IndexOf("$GTRIP") >= 0)
                        {
                            //  行を配下のフォーマットで配列に突っ込む
                            // [0]:$GTRIP [1]:1-894-xxxxxxxxx
                            string[] words;
                            words = line.Split(',');

                            // 配列の要素数(方はデータ)が2以上の場合
                            if (words.Count() >= 2)
                            {
                                // tripIDを返却する
                                return words[1];
                            }
                        }
                    }
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Creates new lists on every call. TripID is only overwritten when a $GTRIP line is
        /// present, so a previous value can survive. A missing file leaves both lists empty.
        /// </summary>
        public void Read(string filePath)
        {
            LocDatas = new LocationDataSet();
            ChartDatas = new ChartDataSet();

            // 全データ行をListで取得
            List<string> lines = this.File2StringList(filePath);

            // もしファイルがなければ終了
            if (!File.Exists(filePath)) return;

            // Listで取得したデータをForeach
            int unsavedLines = 5;
            foreach (string line in lines)
            {
                // csv形式なのでカンマで分割して対応する配列に
                string[] words;
                words = line.Split(',');

                // もし配列の要素がない場合はスキップ
                if (words.Count() == 0) continue;

                // 配列一番左の項目（NMEA-0183の識別子）を取得
                string dataType = words[0];

                switch (dataType) // 識別子で分岐
                {
                    case "$GTRIP":
                        // $GTRIP [tripID]

                        // もし配列の要素数が2未満なら何もしない
                        if (words.Count() < 2) continue;

                        // A later $GTRIP line overwrites the ID from an earlier one.
                        TripID = words[1];
                        break;

                    case "$GPRMC":
                        // $GPRMC [0]時刻,[1]Status,[2]緯度,[3]南北,[4]経度,[5]東西,[6]速度[kn/s],[7]ベクトル,[8]日付,[9]磁北偏差(none),[10]偏差方向(none),[11](デバイスモード), [12-16]*??
                        LocationData[] locDatasArray = new LocationData[]
                        {
                            new LocationData(StrParse.ToDateTime("1900/1/1 0:0:0"), -999, -999, string.Empty, -1, -1, false, false, 30,  0d),
                            new LocationData(StrParse.ToDateTime("1900/1/1 0:0:0"), -999, -999, string.Empty, -1, -1, false, false, 30,  0d),
                            new LocationData(StrParse.ToDateTime("1900/1/1 0:0:0"), -999, -999, string.Empty, -1, -1, false, false, 30,  0d),
                            new LocationData(StrParse.ToDateTime("1900/1/1 0:0:0"), -999, -999, string.Empty, -1, -1, false, false, 30,  0d),
                            new LocationData(StrParse.ToDateTime("1900/1/1 0:0:0"), -999, -999, string.Empty, -1, -1, false, false, 30,  0d)
                        };
                        ChartData[] chartDatasArray = new ChartData[]
                        {
                            new ChartData(StrParse.ToDateTime("1900/1/1 0:0:0"), 0, 0, 0, -1),
                            new ChartData(StrParse.ToDateTime("1900/1/1 0:0:0"), 0, 0, 0, -1),
                            new ChartData(StrParse.ToDateTime("1900/1/1 0:0:0"), 0, 0, 0, -1),
                            new ChartData(StrParse.ToDateTime("1900/1/1 0:0:0"), 0, 0, 0, -1),
                            new ChartData(StrParse.ToDateTime("1900/1/1 0:0:0"), 0, 0, 0, -1)
                        };

                        // The placeholders are appended before the field-count check, so even a
                        // short or malformed $GPRMC line adds a block of five entries that carry
                        // the default values.
                        this.LocDatas.Datas.AddRange(locDatasArray);
                        this.ChartDatas.Datas.AddRange(chartDatasArray);
                        unsavedLines = 5;

                        // 配列が足りない場合スキップ
                        if (words.Count() < 13) continue;
                        var dt = new DateTime();
                        if (!DataTrans.ToDateTime(words[1], words[9], out dt))
                            dt = StrParse.ToDateTime("1900/1/1 0:0:0"); // 変換失敗時は初期値
                        DateTime dt2 = dt.ToLocalTime();

                        double lat, lon;
                        // The single & evaluates both conversions, so both out values are written.
                        // A failure in either one marks both coordinates as -999.
                        if (!(DataTrans.Dmm2Degree(words[3], words[4], out lat)
                          & DataTrans.Dmm2Degree(words[5], words[6], out lon)))
                        { // 緯度経度 変換失敗
                            lon = lat = -999;
                        };

                        double speed;// Kn/s
                        // The 500 limit applies to the raw value before unit conversion. An
                        // invalid speed stays at -1, and after scaling (for example -1×1.852 =
                        // -1.852) it is still negative, so AddSpeedAndDirection marks it invalid.
                        if (!StrParse.TryDouble(words[7], out speed) || speed > 500)
                            speed = -1;// パース失敗、または速度500kn/s以上なのはおかしいので無効に

                        double dir;
                        if (!StrParse.TryDouble(words[8], out dir)) // ベクトルをパース
                            dir = -1; // 失敗した場合

                        // The helpers write only into the last five entries, so they must run
                        // after the AddRange calls above.
                        this.AddDate(dt2); // 時刻情報を設定
                        this.AddLatLon(lat, lon); // 緯度経度を設定

                        // The factors convert knots: 10 knots becomes 11.5103 mph or 18.52 km/h.
                        if (MainForm.Instance.Settings.SpeedUnit)
                        {
                            // knからmph（マイル）に換算
                            AddSpeedAndDirection(speed * 1.15103, dir);
                        }
                        else
                        {
                            // knからkm/hに換算
                            AddSpeedAndDirection(speed * 1.852, dir);
                        }
                        break;

                    case "$GSENS":
                        // $GSENS [0]X,[1]Y,[2]Z
                        // もし配列の要素数が4未満、位置データが5つ未満、もしくは未設定の行がなければ何もしない
                        if (words.Count() < 4 || this.LocDatas.Datas.Count < 5 || unsavedLines == 0) continue;

                        double x, y, z;
                        if (!(StrParse.TryDouble(words[1], out x) & StrParse.TryDouble(words[2], out y) & StrParse.TryDouble(words[3], out z)))
                            x = y = z = 0;
                        // Only the upper bound is checked; negative readings pass through
                        // unchanged.
                        if (x > 999) x = 0;
                        if (y > 999) y = 0;
                        if (z > 999) z = 0;

                        // With unsavedLines at 5 this writes to Count-5, the first entry of the
                        // latest block. Each later $GSENS line moves one entry forward, and after
                        // the fifth one further sensor lines are skipped until the next $GPRMC.
                        this.ChartDatas.Datas[this.ChartDatas.Datas.Count - unsavedLines].XValue = x;
                        this.ChartDatas.Datas[this.ChartDatas.Datas.Count - unsavedLines].YValue = y;
                        this.ChartDatas.Datas[this.ChartDatas.Datas.Count - unsavedLines].ZValue = z;

                        --unsavedLines;
                        break;

                    case "$GPGGA":
                        // $GPGGA [GPS衛星捕捉数],[HAP],
                        if (words.Count() < 15) break;

                        // If parsing fails these defaults may still be overwritten by the out
                        // parameters, and whatever values result are stored.
                        int satCount = 0;
                        double hap = 99;

                        StrParse.TryInt32(words[7], out satCount);
                        StrParse.TryDouble(words[8], out hap);

                        // This must come after the $GPRMC of the same block, because
                        // AddSpeedAndDirection resets SatCount to 30 and DOP to 0 on every $GPRMC.
                        this.AddGpsAccuracy(satCount, hap);
                        break;
                    default:
                        continue;
                } // switch(dataType)
            } // foreach (string line in lines)

            // 衛星数が少なくDOPが大きい場合は速度を無効にする
            for (int i = 0; i < this.LocDatas.Datas.Count; ++i)
            {
                // Speed is cleared only when both conditions hold: at most 5 satellites and DOP
                // above 2.0. The same index is used for both lists because they grow in step.
                if (this.LocDatas.Datas[i].SatCount <= this.sateliteMin && this.LocDatas.Datas[i].DOP > this.dopMin)
                {
                    this.ChartDatas.Datas[i].SpeedValid = this.LocDatas.Datas[i].SpeedValid = false;
                    this.ChartDatas.Datas[i].Speed = this.LocDatas.Datas[i].Speed = 0;

                }
            }
        } // Read()


        // NMEAファイルを1行ずつListに
        private List<string> File2StringList(string filePath)
        {
            // 読み取ったテキスト行を入れておくList
            var answer = new List<string>();

            // そもそもファイルがない場合は終わり
            if (!File.Exists(filePath)) return answer;

            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                using (StreamReader sr = new StreamReader(fs))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        answer.Add(line);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // On any read error an empty list is returned, so Read produces empty datasets
                // rather than a partial parse.
                return new List<string>();
            }

            return answer;
        }

        #endregion -- Public Method --


        #region -- Private Method --

        /// <summary>
        /// Like the other helpers, this returns false and changes nothing when fewer than five
        /// entries exist. Otherwise it writes the same timestamp to all five entries of the latest
        /// block, counting i from 5 down to 1.
        /// </summary>
        private bool AddDate(DateTime date)
        {
            int pos1 = LocDatas.Datas.Count;
            int pos2 = ChartDatas.Datas.Count;

            if (pos1 < 5 || pos2 < 5) return false;

            for (int i = 5; i > 0; --i)
            {
                LocDatas.Datas[pos1 - i].DateTime = ChartDatas.Datas[pos2 - i].Date = date;
            }
            return true;

        }//end AddDate

        private bool AddGpsAccuracy(int satCount_ = 0, double dop_ = 99.9)
        {
            int pos1 = LocDatas.Datas.Count;

            if (pos1 < 5) return false;

            for (int i = 5; i > 0; --i)
            {
                LocDatas.Datas[pos1 - i].SatCount = satCount_;
                LocDatas.Datas[pos1 - i].DOP = dop_;
            }
            return true;
        }

        private bool AddSpeedAndDirection(double speed, double direction)
        {
            int pos1 = LocDatas.Datas.Count;
            int pos2 = ChartDatas.Datas.Count;

            if (pos1 < 5 || pos2 < 5) return false;

            for (int i = 5; i > 0; --i)
            {
                // These defaults are replaced when a $GPGGA line for the same block follows;
                // without one, the entries stay at 30 satellites and DOP 0, so the final speed
                // check never clears them.
                LocDatas.Datas[pos1 - i].SatCount = 30; // finiteSateliteCount
                LocDatas.Datas[pos1 - i].DOP = 0;

                if (speed >= 0)
                {
                    LocDatas.Datas[pos1 - i].Speed = ChartDatas.Datas[pos2 - i].Speed = speed;
                    LocDatas.Datas[pos1 - i].SpeedValid = ChartDatas.Datas[pos2 - i].SpeedValid = true;
                }
                else
                {
                    LocDatas.Datas[pos1 - i].Speed = ChartDatas.Datas[pos2 - i].Speed = 0;
                    LocDatas.Datas[pos1 - i].SpeedValid = ChartDatas.Datas[pos2 - i].SpeedValid = false;
                }
                // 方向
                if (direction >= 0 && direction <= 360)
                {
                    LocDatas.Datas[pos1 - i].Dir = direction;
                    LocDatas.Datas[pos1 - i].DirValid = true;
                }
                else
                {
                    LocDatas.Datas[pos1 - i].Dir = 0;
                    LocDatas.Datas[pos1 - i].DirValid = false;
                }
            }
            return true;
        } // AddSpeedAndVector

        private bool AddLatLon(double lat, double lon)
        {
            int pos1 = LocDatas.Datas.Count;

            if (pos1 < 5)
            {
                return false;
            }

            for (int i = 5; i > 0; --i)
            {
                LocDatas.Datas[pos1 - i].Lat = lat;
                LocDatas.Datas[pos1 - i].Lon = lon;
                // Validity is decided by Maps.IsInRange, so the -999 failure value is judged there
                // too.
                LocDatas.Datas[pos1 - i].LonLatValid = Maps.IsInRange(lon, lat);
            }
            return true;
        }
        // AddLatLon

        #endregion -- Private Method --


        #region -- Field --

        private readonly double dopMin = 2.0;
        /// <summary>
        /// Used together with dopMin in the final pass of Read to clear speed on poorly received
        /// entries.
        /// </summary>
        private readonly int sateliteMin = 5;

        #endregion
    }
}
