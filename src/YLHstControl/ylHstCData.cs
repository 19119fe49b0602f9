/*
 * Reads a test record from an XML file into a ylHstFileDataStructure, then reads each point's
 * float samples from a companion binary file at the offset the XML gives. The XML root is "hst" or
 * "pst", and the file may be stored as base64 text behind a fixed prefix. After parsing, disabled
 * or empty sections are dropped, point depths are rebuilt from the move step, and spectra are
 * computed. Public methods convert between sample index, time and velocity, pick first arrivals
 * and snap depths to the move grid. Saving writes the XML and then the binary file, with
 * curFileName and curFileType choosing the suffixes on both paths.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Xml;
using System.IO;
using ZenroRia;

namespace YLHstControl
{
    /// <summary>
    /// Holds one loaded record in _hstData, and nearly every member dereferences it, so callers
    /// check m_loadDataStatus first. Sections 0 and 1 are treated as a pair by the difference
    /// methods and the sensor spacing setters.
    /// </summary>
    public class ylHstCData
    {
        /// <summary>
        /// The constructor casts its object argument to ylHstCCtrl, so a non-null object of another
        /// type throws InvalidCastException; null is stored as null.
        /// </summary>
        private ylHstCCtrl _parent;
        /// <summary>
        /// Holds the directory and base name with no extension. The XML and binary sample file
        /// names are built by appending suffix constants to it.
        /// </summary>
        private String _fileName;
        /// <summary>
        /// Null until loadData succeeds, and reset to null when parsing reports failure. Most
        /// members dereference it without a check.
        /// </summary>
        private ylHstDs.ylHstFileDataStructure _hstData;
        /// <summary>
        /// Selects the binary file suffix, the root element name and whether the review-only XML
        /// fields are written. Starts as FILE_HST_DB and is replaced from the extension whenever a
        /// named file is loaded or saved.
        /// </summary>
        private int _fileType = ylHstDs.FileType.FILE_HST_DB;

        /// <summary>
        /// A null or empty name leaves the object empty, so m_loadDataStatus is false. Otherwise
        /// loadData runs at once. Exceptions from reading the XML, parsing dates or reading the
        /// sample file are not caught here and leave the constructor.
        /// </summary>
        public ylHstCData(String fileName,object parent=null)
        {
            _parent = (ylHstCCtrl)parent;

            if(String.IsNullOrEmpty(fileName))
            {
                return;
            }
            loadData(fileName);
        }

        public ylHstCData(ylHstCData data)
        {
        }

        /// <summary>
        /// Set by loadData, and by saveData when it is given a name; outside code can only read it.
        /// </summary>
        public String curFileName
        {
            get { return this._fileName; }
            private set { this._fileName = value; }
        }

        /// <summary>
        /// Setting this before calling saveData with no argument changes the suffix of the saved
        /// file. savePointData also reads it to name the binary file.
        /// </summary>
        public int curFileType
        {
            get { return this._fileType; }
            set { this._fileType = value; }
        }

        public ylHstDs.ylHstFileDataStructure m_hstData
        {
            get {return _hstData; }
            set { _hstData = value; }
        }

        /// <summary>
        /// These wrappers reach through _hstData.config, so they throw NullReferenceException when
        /// nothing is loaded. Their setters assign into the loaded structure.
        /// </summary>
        public ylHstDs.ylHstCfgDataStructure m_DataConfig
        {
            get { return m_hstData.config; }
            set { m_hstData.config = value; }
        }
        public ylHstDs.CPstJobParam m_JobSetting
        {
            get { return m_hstData.config.jobSetting; }
            set { m_hstData.config.jobSetting = value;}
        }

        public ylHstDs.CPstDeviceInfo m_DeviceInfo
        {
            get { return m_hstData.config.deviceInfo; }
            set { m_hstData.config.deviceInfo = value; }
        }

        /// <summary>
        /// The getter reads the field and the setter goes through m_hstData; both address the same
        /// structure. The list is returned by reference, so changes callers make act on the loaded
        /// data, and saveData writes those changes.
        /// </summary>
        public List<ylHstDs.ylHstSectDataStructure> m_sectData
        {
            get { return _hstData.sectData;}
            set { m_hstData.sectData = value; }
        }

        /// <summary>
        /// Reports whether _hstData exists. It is false after an empty constructor name, a name
        /// under four characters, or a file with neither an "hst" nor a "pst" root.
        /// </summary>
        public bool m_loadDataStatus
        {
            get 
            {
                if (_hstData ==null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Both soil layer lists are returned by reference; setMiseringSoilLayer and
        /// setHstResultSoilLayer replace them wholesale.
        /// </summary>
        public List<ylHstDs.CMiseringSoilLayer> m_miseringSoilLayer
        {
            get { return _hstData.miseringSoilLayer; }
        }
        public List<ylHstDs.CHstResultSoilLayer> m_hstResultSoilLayer
        {
            get { return _hstData.hstResultSoilLayer; }
        }

        /// <summary>
        /// With no argument, the target is curFileName plus the suffix for curFileType; for
        /// example, type FILE_PST_DB gives curFileName + PSTConstant.PSTFileSuffix. With an
        /// argument, its extension sets curFileType and curFileName becomes its full path minus the
        /// extension, so later saves and sample file names follow the new location. The returned
        /// value reflects the XML write only.
        /// </summary>
        public bool saveData(String fileName = "")
        {
            if (fileName.Length == 0)
            {
				// Any type other than the three tested here, including FILE_PST_REVIEW, gets the
				// PSS suffix.
				if (curFileType == ylHstDs.FileType.FILE_HST_DB)
				{
					fileName = curFileName + PSTConstant.HSTFileSuffix;
				}
				else if (curFileType == ylHstDs.FileType.FILE_PST_DB)
				{
					fileName = curFileName + PSTConstant.PSTFileSuffix;
				}
				else if (curFileType == ylHstDs.FileType.FILE_HST_REVIEW)
                {
                    fileName = curFileName + PSTConstant.HSSFileSuffix;
                }
				else
				{
					fileName = curFileName + PSTConstant.PSSFileSuffix;
				}
			}
			else
            {
				// Extensions are compared with ==, which is case-sensitive. A name matching none
				// of the HST, PST or PSS suffixes is saved as FILE_HST_REVIEW, the same rule
				// loadData applies.
				if (Path.GetExtension(fileName) == PSTConstant.HSTFileSuffix)
				{
					curFileType = ylHstDs.FileType.FILE_HST_DB;
				}
				else if (Path.GetExtension(fileName) == PSTConstant.PSTFileSuffix)
				{
					curFileType = ylHstDs.FileType.FILE_PST_DB;
				}
				else if (Path.GetExtension(fileName) == PSTConstant.PSSFileSuffix)
				{
					curFileType = ylHstDs.FileType.FILE_PST_REVIEW;
				}
				else
				{
					curFileType = ylHstDs.FileType.FILE_HST_REVIEW;
				}

				// GetFullPath turns a relative name into an absolute one here, whereas loadData
				// keeps the directory as it was given.
				curFileName = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fileName)), Path.GetFileNameWithoutExtension(fileName));
			}
            // The XML is written before the waveform file. The waveform path is derived from
            // the saved file's name with its extension replaced.
            bool result = savePstInfoFile(fileName);
            // savePointData gets the full path, so a relative name still yields a non-empty
            // directory part when the binary file name is assembled.
            savePointData(Path.GetFullPath(fileName));

			return result;
        }

        /// <summary>
        /// Converts a time to the nearest sample index and hands it to the index overload, which
        /// clamps the index and then rewrites firstTime from it. Example: delay 10, interval 0.4
        /// and firstTime 12.1 give (12.1 - 10) / 0.4 = 5.25, so index 5, and firstTime becomes 10 +
        /// 0.4 * 5 = 12.0.
        /// </summary>
        public bool setFirstTime(int sectIdx,int depthIdx,float firstTime)
        {
            List<ylHstDs.ylHstSectDataStructure> sect = _hstData.sectData;

            // An out-of-range section or point returns false and changes nothing.
            if((sectIdx<0) || (sect.Count <= sectIdx) || (depthIdx <0) || (sect[sectIdx].points.Count <=depthIdx))
            {
                return false;
            }
            ylHstDs.CPstPointData data = sect[sectIdx].points[depthIdx];
            firstTime -= data.delay;
            // Math.Round defaults to round-half-to-even, so a quotient of 2.5 gives 2 and 3.5
            // gives 4.
            int Idx = (int)Math.Round(firstTime / data.interval);
            
            return setFirstTime(sectIdx, depthIdx, Idx);
        }

        /// <summary>
        /// Clamps the index into the point's sample range, stores it as TimeIndex, then derives
        /// firstTime from it through getTime, which keeps the two consistent. An index of 2000 on a
        /// 1024-sample point becomes 1023. With no samples the clamp ends at -1, and firstTime
        /// becomes 0.00001, the floor getTime applies.
        /// </summary>
        public bool setFirstTime(int sectNo, int waveIdx, int pointTimeIdx)
        {
            List<ylHstDs.ylHstSectDataStructure> sect = _hstData.sectData;

            if ((sectNo < 0) || (sect.Count <= sectNo) || (waveIdx < 0) || (sect[sectNo].points.Count <= waveIdx))
            {
                return false;
            }
            ylHstDs.CPstPointData data = sect[sectNo].points[waveIdx];

            pointTimeIdx =Math.Max(pointTimeIdx,0);
            pointTimeIdx = Math.Min(pointTimeIdx, data.data.Count-1);
            data.TimeIndex = pointTimeIdx;

            data.firstTime = getTime(sect[sectNo].points, waveIdx);
           
            return true;
        }

        public bool setPointFirstAmpTime(int sectIdx, int pointIdx, int timeIdx)
        {
            return false;
        }

        public bool setPointFirstAmpTime(int sectIdx, int pointIdx, float time)
        {
            return false;
        }

        public bool setPointFirstAmpVal(int sectIdx, int pointIdx, float val)
        {
            return false;
        }

        public int getPointFirstTimeIdx(int sectIdx, int pointIdx)
        {
            return 0;
        }

        public float getPointFirstTime(int sectIdx, int pointIdx)
        {
            return 0;
        }

        /// <summary>
        /// The time of sample dataIndex is delay + interval * dataIndex, and an index outside the
        /// samples returns 0. A non-positive result is raised to 0.00001 so that getVelocity, which
        /// divides by it, gets a positive value. Example: delay -5, interval 0.5 and index 4 give
        /// -3, so 0.00001 is returned.
        /// </summary>
        public static float getTime(ylHstDs.CPstPointData depthData,int dataIndex)//level depth's point's time.
        { 
            if((dataIndex <0) || (dataIndex >= depthData.data.Count))
            {
                return 0;
            }

            float time = depthData.delay + depthData.interval * dataIndex;
            if (time <= 0) time = 0.00001F;

            return time ;
        }

        /// <summary>
        /// Returns the time of the point's picked sample (its TimeIndex), or 0 for an empty list or
        /// a bad index.
        /// </summary>
        public static float getTime(List<ylHstDs.CPstPointData> points, int pointIndex)
        {
            if((points.Count == 0) || ((pointIndex < 0) || (points.Count <= pointIndex)))
            {
                return 0;
            }

            float time= getTime(points[pointIndex], points[pointIndex].TimeIndex);
            if (time <= 0) time = 0.00001F;

            return time;
        }

        /// <summary>
        /// A pointIdx left at -1 or past the samples falls back to the picked TimeIndex, so
        /// getTime(s, d) reads the first-arrival time. An invalid section or depth returns 0, not
        /// the 0.00001 floor.
        /// </summary>
        public float getTime(int sectIdx,int depthIdx,int pointIdx=-1)
        {
            if ((sectIdx < 0) || (sectIdx >= m_sectData.Count) || (depthIdx< 0) || (depthIdx >= m_sectData[sectIdx].points.Count))
			{
				return 0;
			}

            if( (pointIdx < 0) || (pointIdx >= m_sectData[sectIdx].points[depthIdx].data.Count) )
            {
                pointIdx = m_sectData[sectIdx].points[depthIdx].TimeIndex;
            }
            return getTime(this._hstData.sectData[sectIdx].points[depthIdx], pointIdx);
        }

        /// <summary>
        /// Maps a time to a sample index. A time before the first sample gives 0, a time at or
        /// after the last sample gives the last index, and anything between is floored. Example:
        /// delay 10, interval 0.5 and 100 samples give 12.8 -&gt; floor(5.6) = 5, where
        /// setFirstTime would round the same time to 6. An invalid section or depth returns 0. With
        /// no samples, timeMin and timeMax are both 0, so any non-negative time returns -1.
        /// </summary>
        public int getTimeIdx(int sectIdx,int depthIdx,float time)
		{
			if ((sectIdx < 0) || (sectIdx >= m_sectData.Count) || (depthIdx < 0) || (depthIdx >= m_sectData[sectIdx].points.Count))
			{
				return 0;
			}

			ylHstDs.CPstPointData p = this._hstData.sectData[sectIdx].points[depthIdx];
			float timeMin = getTime(p, 0);
			float timeMax = getTime(p, p.data.Count - 1);
			if (time < timeMin)
			{
				return 0;
			}
			else if (time >= timeMax)
			{
				return p.data.Count - 1;
			}

			return (int)Math.Floor((double)((time  - p.delay ) / p.interval));
		}

		/// <summary>
		/// Velocity at one sample is pipeSpacing divided by that sample's time. A pointIdx of -1 or
		/// out of range uses TimeIndex, which gives the velocity at the picked first arrival. An
		/// invalid section or depth returns 0.
		/// </summary>
		public float getVelocity(int sectIdx,int depthIdx,int pointIdx =-1)
        {
            if ((sectIdx < 0) || (sectIdx >= m_sectData.Count) || (depthIdx < 0) || (depthIdx >= _hstData.sectData[sectIdx].points.Count))
			{
				return 0;
			}

            if( (pointIdx < 0) || (pointIdx >= _hstData.sectData[sectIdx].points[depthIdx].data.Count) )
            {
                pointIdx = _hstData.sectData[sectIdx].points[depthIdx].TimeIndex;
            }

            return getVelocity(_hstData.sectData[sectIdx].points[depthIdx], pointIdx);
        }

        /// <summary>
        /// Converts the time to an index with getTimeIdx, then reads the velocity at that index.
        /// The list indexers here run without a bounds check, so an out-of-range section or depth
        /// throws ArgumentOutOfRangeException even though getTimeIdx returned 0.
        /// </summary>
        public float getVelocity(int sectIdx, int depthIdx, float time)
        {
			int timeIdx = getTimeIdx(sectIdx, depthIdx, time);
			return getVelocity(_hstData.sectData[sectIdx].points[depthIdx], timeIdx);
        }

		/// <summary>
		/// Inverse of getVelocity: time = pipeSpacing / velocity, then getTimeIdx. Example:
		/// pipeSpacing 600, velocity 4, delay 10 and interval 0.5 give time 150 and index floor(140
		/// / 0.5) = 280. A negative velocity or no samples returns 0. Velocity 0 with positive
		/// spacing gives an infinite time and so the last index. Bad section or depth indices throw
		/// from the list indexer.
		/// </summary>
		public int countPointTimeIdx(int sectIdx, int depthIdx,float velocity)
		{
			ylHstDs.CPstPointData p = this._hstData.sectData[sectIdx].points[depthIdx];
			if (p.data.Count == 0 || velocity < 0)
			{
				return 0;
			}
			float time = p.pipeSpacing / velocity;
			return getTimeIdx(sectIdx,depthIdx, time);
		}

		/// <summary>
		/// Returns the velocity at the point's picked TimeIndex, or 0 for an empty list or a bad
		/// index.
		/// </summary>
		public static float getVelocity(List<ylHstDs.CPstPointData> points, int pointIndex)
        {
            if ((points.Count == 0) || ((pointIndex < 0) || (points.Count <= pointIndex)))
            {
				return 0;
            }

            return getVelocity(points[pointIndex], points[pointIndex].TimeIndex);
        }

        /// <summary>
        /// Returns 0 for no samples or a bad index, and otherwise pipeSpacing / time; spacing 600
        /// and a sample time of 150 give 4. getTime keeps the time of a valid index at 0.00001 or
        /// more, so a tiny positive time gives a very large velocity rather than an error.
        /// </summary>
        public static float getVelocity(ylHstDs.CPstPointData pointData, int dataIndex)
        {
            if ((pointData.data.Count == 0) || ((dataIndex < 0) || (pointData.data.Count <= dataIndex)))
            {
				return 0;
            }

            float time =getTime(pointData, dataIndex);
            if(time <= 0)
            {
                return 0;
            }

            return pointData.pipeSpacing/ time;
        }

        /// <summary>
        /// Turns a velocity into a first-arrival time (pipeSpacing / Velocity) and stores it
        /// through setFirstTime, so the velocity read back afterwards is that of the nearest
        /// sample. Example: spacing 600, velocity 4, delay 10 and interval 0.5 give time 150, index
        /// 280 and a stored firstTime of 150.
        /// </summary>
        public bool setWaveVelocity(int sectNo, int waveIdx, float Velocity)
        {
            List<ylHstDs.ylHstSectDataStructure> sect = _hstData.sectData;

            if ((sectNo < 0) || (sect.Count <= sectNo) || (waveIdx < 0) || (sect[sectNo].points.Count <= waveIdx))
            {
                return false;
            }

            ylHstDs.CPstPointData data = sect[sectNo].points[waveIdx];
            float time = data.pipeSpacing /Velocity;
            return setFirstTime(sectNo, waveIdx, time);
        }

        /// <summary>
        /// Velocity from the difference between sections 1 and 0 at one depth index: getDiffL /
        /// getDiffT. L = 0.2 and T = 0.05 give 4. A zero or negative L or T, including the 0 both
        /// return for bad input, gives 0.
        /// </summary>
        public float getDiffV(int depthIdx)
        {
            float L = getDiffL(depthIdx);
            float T = getDiffT(depthIdx);

            float result = 0;

             if ((L <= 0) || (T <= 0))
            {
                result = 0;
            }
            else
            {
                result = L / T;
            }

            return result;
        }

        /// <summary>
        /// Only sections 0 and 1 can be edited, and a bad depth index returns false. With a single
        /// section loaded, sectIdx 1 throws from the list indexer instead of returning false.
        /// Changes the pipeSpacing used by the velocity methods and getDiffL, but leaves firstTime
        /// and TimeIndex unchanged.
        /// </summary>
        public bool setSensorSpace(int sectIdx,int depthIdx,float space)
        {
            List<ylHstDs.ylHstSectDataStructure> sect = _hstData.sectData;
            if((sectIdx != 0) && (sectIdx != 1))
            {
                return false;
            }
            
            if((depthIdx <0) || (depthIdx >= sect[sectIdx].points.Count))
            {
                return false;
            }
           
            sect[sectIdx].points[depthIdx].pipeSpacing = space;
            return true;
        }

        /// <summary>
        /// Applies one spacing to every point of section 0 or 1 by calling the per-point overload
        /// for each depth index.
        /// </summary>
        public bool setSensorSpace(int sectIdx,float space)
        {
            bool flag= true;
            List<ylHstDs.ylHstSectDataStructure> sect = _hstData.sectData;
            if((sectIdx != 0 )&& (sectIdx != 1))
            {
                return false;
            }
            for (int d = 0; d < sect[sectIdx].points.Count;d ++ )
            {
                flag |= setSensorSpace(sectIdx, d, space);
            }
            
            return flag;
        }

        /// <summary>
        /// Requires at least two sections and a depth index valid in both, and otherwise returns 0.
        /// The result can be negative, which getDiffV maps to 0.
        /// </summary>
        public float getDiffT(int pointIdx)
        {
            if ((pointIdx < 0) || (m_sectData.Count < 2) || (pointIdx >= m_sectData[0].points.Count) || (pointIdx >= m_sectData[1].points.Count))
            {
                return 0;
            }

            //计算方式：经过pointIdx 运动后 发射点之间的时间差值. 
			return _hstData.sectData[1].points[pointIdx].firstTime - _hstData.sectData[0].points[pointIdx].firstTime;
        }

        /// <summary>
        /// Same guards as getDiffT; subtracts the pipeSpacing values stored on the two sections'
        /// points at this index.
        /// </summary>
        public float getDiffL(int pointIdx)
        {
            if ((pointIdx < 0) || (m_sectData.Count < 2) || (pointIdx >= m_sectData[0].points.Count) || (pointIdx >= m_sectData[1].points.Count))
            {
                return 0;
            }

			//计算方法是：经过playtime的pointIdx运动后，两个传感器(发射接收)之间的距离.
			return _hstData.sectData[1].points[pointIdx].pipeSpacing - _hstData.sectData[0].points[pointIdx].pipeSpacing;
        }

        /// <summary>
        /// Looks depths up among section 0's destDepth values. Each input is first snapped to the
        /// move grid by formatDepth, then matched within 0.00001. Inputs with no match are dropped,
        /// so the result can be shorter than the input and its positions no longer line up with the
        /// input. Repeated inputs give repeated indices. Needs at least one section.
        /// </summary>
        public List<int> depthTransToIdx(List<float> depths)//depth must be formated.
        { 
            List<int> result =new List<int>();
            List<float> paraDestDepths = new List<float>();

            for (int i = 0; i < _hstData.sectData[0].points.Count; i++)
            {
                paraDestDepths.Add(_hstData.sectData[0].points[i].destDepth);
            }

            for (int j = 0; j < depths.Count; j++)
            {
               float d= formatDepth(depths[j]);
               int idx = findDepthIdxInDepths(d, paraDestDepths);
               if(idx >=0)
               {
                   result.Add(idx);
               }
            }

            return result;
        }

        /// <summary>
        /// Inverse lookup on section 0. Indices outside its points are skipped, so the output can
        /// be shorter than the input.
        /// </summary>
        public List<float> IdxTransDepth(List<int> Idxs)
        {
            List<float> result = new List<float>();
            ylHstDs.ylHstSectDataStructure sectData= _hstData.sectData[0];
            for (int i = 0; i < Idxs.Count; i++)
            {
                int idx = Idxs[i];
                if ((idx >= 0) && (idx < sectData.points.Count))
                {
                    result.Add(sectData.points[idx].destDepth);
                }
            }

            return result;
        }

        /// <summary>
        /// A linear scan returns the first position within 0.00001 of depth, or -1; with repeated
        /// depths the earliest position wins.
        /// </summary>
        public int findDepthIdxInDepths(float depth, List<float> depths)
        {
            int result = -1;

            for (int i = 0; i < depths.Count; i++)
            {
                if (Math.Abs(depth - depths[i]) < 0.00001)
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Snaps a depth to the grid startDepth - i * move / 1000, where startDepth is the first
        /// point's destDepth in section sectNo. A depth greater than startDepth gives startDepth,
        /// and one below lastepth gives lastepth. Others go to the grid value d with d - step/2
        /// &lt; depth &lt;= d + step/2. Example: startDepth 10.25 and move 250 give a step of 0.25,
        /// and 3.37 snaps to 3.25. A move that rounds to 0 throws DivideByZeroException in the
        /// integer modulus.
        /// </summary>
        public float formatDepth(float sourDepth,int sectNo = 0)//数据显示方式
        {
            float res = 0; 
            float jobMove =m_JobSetting.move / 1000f;
            float startDepth = m_sectData[sectNo].points[0].destDepth;
            int startDepthMM = (int)Math.Round(startDepth*1000.0f);
            int jobMoveMM =(int)Math.Round(m_JobSetting.move);
            float lastepth = 0.0f;
            // Remainder of the start depth over the step, in thousandths. Start 10.3 and move 250
            // give 10300 % 250 = 50, so lastepth is 0.05, the smallest grid value, 10.3 - 41 *
            // 0.25.
            lastepth = startDepthMM % jobMoveMM;
            lastepth /= 1000;

            // Counts the grid values from startDepth down to lastepth inclusive: 10300 / 250 + 1 =
            // 42 for the example above.
            int pointCount = (startDepthMM / jobMoveMM + 1);
            if (sourDepth > startDepth)
            {
                res = startDepth;
            }
            else if (sourDepth< lastepth)
            {
                res =lastepth;
            }
            else
            {
                for (int i = 0; i < pointCount; i++)
                {
                    float depth = startDepth - i * jobMove;
                    if (((sourDepth - depth) <= jobMove / 2) && ((depth - sourDepth) < (jobMove / 2)))
                    {
                        res = depth;
                        break;
                    }
                }
            }

            // Rounding to three decimals removes float error left by startDepth - i * jobMove
            // before callers compare the result within 0.00001.
            res = (float)Math.Round(res, 3);
            return res;
        }

        /// <summary>
        /// Picks a point's first arrival. The first sample above judgeLiminalVal marks the window
        /// end, and the window starts fCnt samples earlier. Samples up to the window start are
        /// zeroed, and the curve goes to lanveVexCAlgorithm.judge, which writes firstAmpTime and
        /// firstTime. Those are raised to at least the window end and window start times. Any
        /// exception sets both to delay + 1. Both are then clamped to the sample time span and
        /// converted to firstAmpIndex and TimeIndex, whose backups are overwritten too.
        /// </summary>
        public void judge(int sectIdx, int depthIdx, float judgeLiminalVal)
        {
            ylHstDs.ylHstSectDataStructure sectData = _hstData.sectData[sectIdx];
            try
            {
                List<float> curveData = new List<float>();
                int funcStartIndex = 0;
                float firstWaveMinTime = sectData.points[depthIdx].delay;
                float judgeMinTime = 0;
                float judgeMaxTime = 0;

                for (int i = 0; i < sectData.points[depthIdx].data.Count; i++)
                {
                    if (sectData.points[depthIdx].data[i] > judgeLiminalVal)
                    {
                        // fCnt is the number of samples in half a cycle of PSTConstant.defFreq
                        // when interval is read as microseconds. defFreq 50000 and interval 0.4
                        // give 0.5 / (50000 * 0.0000004) = 25, so a crossing at sample 100 makes
                        // the window run from 75 to 100. If no sample crosses, both window times
                        // stay 0.
                        int fCnt = (int)Math.Round( 0.5 / (PSTConstant.defFreq * sectData.points[depthIdx].interval * 0.000001));
                        funcStartIndex = Math.Max((i - fCnt), 0);
                        judgeMinTime = funcStartIndex * sectData.points[depthIdx].interval + firstWaveMinTime;
                        judgeMaxTime = i * sectData.points[depthIdx].interval + firstWaveMinTime;

                        break;
                    }
                }

                // Copies the waveform with samples at or before funcStartIndex set to 0, keeping
                // the length, so earlier samples do not feed the algorithm. Without a crossing,
                // only sample 0 is zeroed.
                for (int i = 0; i < sectData.points[depthIdx].data.Count; i++)
                {
                    if (i > funcStartIndex)
                    {
                        curveData.Add(sectData.points[depthIdx].data[i]);
                    }
                    else
                    {
                        curveData.Add(0);
                    }
                }

				lanveVexCAlgorithm.judge(curveData.ToArray(), curveData.Count, sectData.points[depthIdx].interval,
									firstWaveMinTime, PSTConstant.defFreq, ref sectData.points[depthIdx].firstAmpTime, ref sectData.points[depthIdx].firstTime);

				// Applies lower bounds from the threshold crossing: firstAmpTime is not earlier
				// than the crossing sample, and firstTime is not earlier than the window start.
				sectData.points[depthIdx].firstAmpTime = Math.Max(sectData.points[depthIdx].firstAmpTime, judgeMaxTime);
                sectData.points[depthIdx].firstTime = Math.Max(sectData.points[depthIdx].firstTime, judgeMinTime);
            }
            catch (Exception e)
            {
				// When the threshold scan or the algorithm throws, both times fall back to one
				// time unit after delay; the clamps below still apply.
				sectData.points[depthIdx].firstAmpTime = 1.0f + sectData.points[depthIdx].delay;
				sectData.points[depthIdx].firstTime = 1.0f + sectData.points[depthIdx].delay;
            }

			//最终计算结果也得是合法的值
			float theMinValue = Math.Max(0, sectData.points[depthIdx].delay);
			// The upper bound is delay + Count * interval, one interval past the last sample time.
			// Delay 10, interval 0.5 and 1024 samples give 522, while the last sample sits at
			// 521.5.
			float theMaxValue = Math.Max(0, sectData.points[depthIdx].delay+ sectData.points[depthIdx].data.Count * sectData.points[depthIdx].interval);

			sectData.points[depthIdx].firstAmpTime = Math.Max(sectData.points[depthIdx].firstAmpTime, theMinValue);
			sectData.points[depthIdx].firstAmpTime = Math.Min(sectData.points[depthIdx].firstAmpTime, theMaxValue);

			sectData.points[depthIdx].firstTime = Math.Max(sectData.points[depthIdx].firstTime, theMinValue);
			sectData.points[depthIdx].firstTime = Math.Min(sectData.points[depthIdx].firstTime, theMaxValue);

			// Indices are rounded from the final times; firstTime 12.2 with delay 10 and interval
			// 0.5 gives round(4.4) = 4. The backup fields take the same values, so they hold this
			// pick.
			sectData.points[depthIdx].firstAmpIndex = (int)Math.Round((sectData.points[depthIdx].firstAmpTime - sectData.points[depthIdx].delay) / sectData.points[depthIdx].interval);
			sectData.points[depthIdx].backupAmpIndex = sectData.points[depthIdx].firstAmpIndex;

			sectData.points[depthIdx].TimeIndex = (int)Math.Round((sectData.points[depthIdx].firstTime - sectData.points[depthIdx].delay) / sectData.points[depthIdx].interval);
			sectData.points[depthIdx].backupTimeIndex = sectData.points[depthIdx].TimeIndex;

        }

        /// <summary>
        /// Replaces the list reference, so the caller's list becomes the one saveData writes.
        /// </summary>
        public bool setMiseringSoilLayer(List<ylHstDs.CMiseringSoilLayer> param)
        {
            _hstData.miseringSoilLayer = param;
            return true;
        }

        public bool setHstResultSoilLayer(List<ylHstDs.CHstResultSoilLayer> param)
        {
            _hstData.hstResultSoilLayer = param;
            return true;
        }

        /// <summary>
        /// Fails for names shorter than four characters. The extension decides curFileType by the
        /// same rules as saveData, and curFileName keeps the directory as given. A fresh structure
        /// is created before analyseFile because the parsers append into it. A false result resets
        /// it to null, while exceptions propagate to the caller and leave the partly filled
        /// structure in place.
        /// </summary>
        private bool loadData(String filename)
        {
            bool result = false;

            if(filename.Length<4)
            {
                _hstData = null;
                return result;
            }

			if (Path.GetExtension(filename) == PSTConstant.HSTFileSuffix)
			{
				curFileType = ylHstDs.FileType.FILE_HST_DB;
			}
			else if (Path.GetExtension(filename) == PSTConstant.PSTFileSuffix)
			{
				curFileType = ylHstDs.FileType.FILE_PST_DB;
			}
			else if (Path.GetExtension(filename) == PSTConstant.PSSFileSuffix)
			{
				curFileType = ylHstDs.FileType.FILE_PST_REVIEW;
			}
			else
			{
				curFileType = ylHstDs.FileType.FILE_HST_REVIEW;
			}
			// For a bare file name, GetDirectoryName returns an empty string and Combine yields
			// just the base name, so the companion files resolve against the current directory.
			curFileName = Path.Combine(Path.GetDirectoryName(filename), Path.GetFileNameWithoutExtension(filename));

            _hstData = new ylHstDs.ylHstFileDataStructure();
            result = analyseFile(filename);
            
            if(!result)
            {
                _hstData = null;
            }

            return result;
        }

        /// <summary>
        /// Loads the XML, either directly or after base64 decoding, and parses its sections in a
        /// fixed order. jobSetting comes before sect because analysePointData needs sampleLength
        /// and curFileType while it reads samples. A missing fileInfo, jobSetting, deviceInfo or
        /// sect element throws NullReferenceException in its parser; the two soil layer elements
        /// may be absent.
        /// </summary>
        private bool analyseFile(string fileName)
        {
            bool ret = true;

            XmlDocument xmldocument = new XmlDocument();
            // With XmlResolver set to null, Load does not fetch external DTDs or entities that the
            // file refers to.
            xmldocument.XmlResolver = null;

            if (PSTConstant.enbase64encoding)
            {
                /******修改为使用base64编码存储并读取*************************/
                String strHstData = System.IO.File.ReadAllText(fileName);
                const string strHead = "c3QeWxw";
                // Drops as many leading characters as the prefix savePstInfoFile writes, then
                // decodes the rest; text that is not valid base64 throws FormatException.
                strHstData = strHstData.Substring(strHead.Length);
                byte[] strArray = System.Convert.FromBase64String(strHstData);
                strHstData = System.Text.Encoding.GetEncoding("utf-8").GetString(strArray);

                // The decoded text is written to a fixed file name in the TEMP directory, loaded
                // from there and then deleted.
                string tempStrFilename = new System.IO.DirectoryInfo(Environment.GetEnvironmentVariable("TEMP")).FullName + "\\vae.vae";
                System.IO.File.WriteAllText(tempStrFilename, strHstData);
                xmldocument.Load(tempStrFilename);
                System.IO.File.Delete(tempStrFilename);
                /********************************************************/
            }
            else
            {
                xmldocument.Load(fileName);
            }

            // Either root name is accepted whatever the file extension; a document with neither
            // root makes the load fail.
            XmlNode root = xmldocument.SelectSingleNode("hst");
            if(root==null)
            {
                root = xmldocument.SelectSingleNode("pst");
                if (root == null)
                {
                    Console.WriteLine("读取错误");
                    return false;
                }
            }

            // Each top-level group is looked up by element name, so the order of these elements in
            // the file does not matter.
            XmlNode fileInfo = root.SelectSingleNode("fileInfo");
            ret |= analyseFileInfo(fileInfo);

            XmlNode jobSetting = root.SelectSingleNode("jobSetting");
            ret |= analyseJobSeting(jobSetting);

            XmlNode deviceInfo = root.SelectSingleNode("deviceInfo");
            ret |= analyseDevice(deviceInfo);

            XmlNode miseringSoilLayer = root.SelectSingleNode("miseringSoilLayer");
            ret |= analyseMiseringSoilLayer(miseringSoilLayer);

            XmlNode hstResultSoilLayer = root.SelectSingleNode("hstResultSoilLayer");
            ret |= analyseHstResultSoilLayer(hstResultSoilLayer);

            XmlNode sect = root.SelectSingleNode("sect");
            ret |= analyseSect(sect);

            // Runs after analyseSect, so spectra are computed only for the sections pretreatment
            // kept.
            CalFreq();

            return ret;
        }

        /// <summary>
        /// Only fileType and fileVer are read; other children, and the note attributes saveFileInfo
        /// writes, are ignored.
        /// </summary>
        private bool analyseFileInfo(XmlNode fileInfo)
        {
            ylHstDs.CPstFileInfo result = _hstData.config.fileInfo;


            foreach (XmlNode n in fileInfo.ChildNodes)
            {
                switch (n.Name)
                {
                    case "fileType":
                        result.fileType = n.InnerText.Trim();
                        break;
                    case "fileVer":
                        result.fileVer = n.InnerText.Trim();
                        break;
                    default:
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Nested groups are handed to their own parsers, and chInfo and sectInfo may repeat, each
        /// adding one entry. TryParse writes 0 into the field when the text does not parse. It uses
        /// the current culture, the same culture ToString uses in saveJobSetting.
        /// </summary>
        private bool analyseJobSeting(XmlNode jobNode)
        {
            ylHstDs.CPstJobParam result = _hstData.config.jobSetting;
            foreach (XmlNode n in jobNode.ChildNodes)
            {
                string name = n.Name;

                switch (name)
                {
                    case "jobInfo":
                        analyseJobInfo(n);
                        break;
                    case "pileInfo":
                        analysePileInfo(n);
                        break;
                    case "pipeInfo":
                        analysePipeInfo(n);
                        break;
                    case "chInfo":
                        analyseChInfo(n);
                        break;
                    case "sectInfo":
                        analyseSectInfo(n);
                        break;
                    case "standard":
                        int.TryParse(n.InnerText.Trim(), out result.standard);
                        break;
                    case "move":
                        float.TryParse(n.InnerText.Trim(), out result.move);
                        break;
                    case "testMode":
                        int.TryParse(n.InnerText.Trim(), out result.testMode);
                        break;
                    case "highPass":
                        float.TryParse(n.InnerText.Trim(), out result.highPass);
                        break;
                    case "lowPass":
                        float.TryParse(n.InnerText.Trim(), out result.lowPass);
                        break;
                    // Any non-zero integer turns the filter on; text that does not parse gives 0
                    // and so false.
                    case "digitalFilter":
                        int dFilter = 0;
                        int.TryParse(n.InnerText.Trim(), out dFilter);
                        if(dFilter ==0)
                        {
                            result.digitalFilter = false;
                        }
                        else
                        {
                            result.digitalFilter = true;
                        }
                        break;
                    case "interval":
                        float.TryParse(n.InnerText.Trim(), out result.interval);
                        break;
                    case "sampleLength":
                        int.TryParse(n.InnerText.Trim(), out result.sampleLength);
                        break;
                    case "pulseWidth":
                        float.TryParse(n.InnerText.Trim(), out result.pulseWidth);
                        break;
                    case "pluseVoltage":
                        int.TryParse(n.InnerText.Trim(), out result.pluseVoltage);
                        break;
                    default:
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Text fields are stored trimmed. testDate must match "yyyy-MM-dd" exactly, otherwise
        /// ParseExact throws FormatException and the whole load fails.
        /// </summary>
        private bool analyseJobInfo(XmlNode jobInfo)
        {
            ylHstDs.CPstJobInfo result = _hstData.config.jobSetting.jobInfo;
            foreach (XmlNode n in jobInfo.ChildNodes)
            {

                string name = n.Name;
                switch (name)
                {
                    case "prjName":
                        result.prjName = n.InnerText.Trim();
                        break;
                    case "company":
                        result.company = n.InnerText.Trim();
                        break;

                    case "person":
                        result.person = n.InnerText.Trim();
                        break;

                    case "testDate":
                        string testDateStr = n.InnerText.Trim();
                        result.testDate = DateTime.ParseExact(testDateStr,"yyyy-MM-dd",System.Globalization.CultureInfo.CurrentCulture);
                        break;

                    case "prjAdd":
                        result.prjAdd = n.InnerText.Trim();
                        break;

                    case "projector":
                        result.projector = n.InnerText.Trim();
                        break;

                    case "construction":
                        result.construction = n.InnerText.Trim();
                        break;

                    case "builder":
                        result.builder = n.InnerText.Trim();
                        break;

                    case "attorney":
                        result.attorney = n.InnerText.Trim();
                        break;

                    case "supervisor":
                        result.supervisor = n.InnerText.Trim();
                        break;

                    case "certificate":
                        result.certificate = n.InnerText.Trim();
                        break;

                    case "contract":
                        result.contract = n.InnerText.Trim();
                        break;

                    default:
                        break;
                }

            }
            return true;
        }

        /// <summary>
        /// Unknown children fall through the switch unread. A buildingDate longer than ten
        /// characters is parsed with "yyyy-MM-dd HH:mm:ss", anything else with "yyyy-MM-dd"; a
        /// mismatch throws FormatException.
        /// </summary>
        private bool analysePileInfo(XmlNode pileInfo)
        {
            ylHstDs.CPstPileInfo result = _hstData.config.jobSetting.pileInfo;

            foreach (XmlNode n in pileInfo.ChildNodes)
            {

                string name = n.Name;
                switch (name)
                {
                    case "pileNO":
                        result.pileNO = n.InnerText.Trim();
                        break;
                    case "pileLen":
                        float.TryParse(n.InnerText.Trim(), out result.pileLen);
                        break;
                    case "pileD":
                        float.TryParse(n.InnerText.Trim(), out result.pileD);
                        break;
                    case "pileD2":
                        float.TryParse(n.InnerText.Trim(), out result.pileD2);
                        break;
                    case "pileShape":
                        int.TryParse(n.InnerText.Trim(), out result.pileShape);
                        break;
                    case "buildingDate":
                        string bdStr = n.InnerText.Trim();
                        if (bdStr.Length > 10)
                        {
                            result.buildingDate = DateTime.ParseExact(bdStr, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            result.buildingDate = DateTime.ParseExact(bdStr, "yyyy-MM-dd", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        break;
                    case "tense":
                        int.TryParse(n.InnerText.Trim(), out result.tense);
                        break;
                    case "topElevation":
                        float.TryParse(n.InnerText.Trim(), out result.topElevation);
                        break;
                    case "bottomElevation":
                        float.TryParse(n.InnerText.Trim(), out result.bottomElevation);
                        break;
                    case "integrity":
                        int.TryParse(n.InnerText.Trim(), out result.integrity);
                        break;
                    case "orificeHeight":
                        float.TryParse(n.InnerText.Trim(), out result.orificeHeight);
                        break;
                }

            }
            return true;
        }

        /// <summary>
        /// pipeCnt, angle and pipeSymbol are read as integers, and other children are ignored.
        /// </summary>
        private bool analysePipeInfo(XmlNode pipeInfo)
        {
            ylHstDs.CPstPipeInfo result = _hstData.config.jobSetting.pipeInfo;

            foreach (XmlNode n in pipeInfo.ChildNodes)
            {


                switch (n.Name)
                {
                    case "pipeCnt":
                        int.TryParse(n.InnerText.Trim(), out result.pipeCnt);
                        break;
                    case "angle":
                        int.TryParse(n.InnerText.Trim(), out result.angle);
                        break;
                    case "pipeSymbol":
                        int.TryParse(n.InnerText.Trim(), out result.pipeSymbol);
                        break;
                }

            }
            return true;
        }

        /// <summary>
        /// Appends a new entry, fills it from the children, then removes it again if enable is
        /// false, so channels saved with enable 0 are absent after loading. Checking the last entry
        /// works because it is the one just added.
        /// </summary>
        private bool analyseChInfo(XmlNode chInfo)
        {
            _hstData.config.jobSetting.chInfo.Add(new ylHstDs.CPstChInfo());
            int i = _hstData.config.jobSetting.chInfo.Count - 1;
            ylHstDs.CPstChInfo result = _hstData.config.jobSetting.chInfo[i];

            foreach (XmlNode n in chInfo.ChildNodes)
            {

                string name = n.Name;
                switch (name)
                {
                    case "enable":
                        int enable;
                        int.TryParse(n.InnerText.Trim(), out enable);
                        if (enable == 0)
                        {
                            result.enable = false;
                        }
                        else
                        {
                            result.enable = true;
                        }
                        break;
                    case "pipeNo":
                        int.TryParse(n.InnerText.Trim(), out result.pipeNo);
                        break;
                    case "startDepth":
                        float.TryParse(n.InnerText.Trim(), out result.startDepth);
                        break;
                    case "chLaunchStatus":
                        int.TryParse(n.InnerText.Trim(), out result.chLaunchStatus);
                        break;
                    default:
                        break;
                }

            }

            int last = _hstData.config.jobSetting.chInfo.Count;
            if(last>0 && _hstData.config.jobSetting.chInfo[last-1].enable==false)
            {
                _hstData.config.jobSetting.chInfo.RemoveAt(last-1);
            }
            

            return true;
        }

        /// <summary>
        /// Same add-then-drop rule as analyseChInfo, so only enabled sections stay in sectInfo.
        /// visible is stored separately and does not affect whether the entry is kept.
        /// </summary>
        private bool analyseSectInfo(XmlNode sectInfo)
        {
            _hstData.config.jobSetting.sectInfo.Add(new ylHstDs.CPstSectInfo());
            int i = _hstData.config.jobSetting.sectInfo.Count - 1;
            ylHstDs.CPstSectInfo result = _hstData.config.jobSetting.sectInfo[i];

            foreach (XmlNode n in sectInfo.ChildNodes)
            {

                int enable;
                switch (n.Name)
                {
                    case "enable":
                        int.TryParse(n.InnerText.Trim(), out enable);
                        if (enable == 0)
                        {
                            result.enable = false;
                        }
                        else
                        {
                            result.enable = true;
                        }
                        break;
                    case "visible":
                        int.TryParse(n.InnerText.Trim(), out enable);
                        if (enable == 0)
                        {
                            result.visible = false;
                        }
                        else
                        {
                            result.visible = true;
                        }
                        break;
                    case "pipeSpacing":
                        float.TryParse(n.InnerText.Trim(), out result.pipeSpacing);
                        break;
                    case "delay":
                        float.TryParse(n.InnerText.Trim(), out result.delay);
                        break;
                    case "gain":
                        int.TryParse(n.InnerText.Trim(), out result.gain);
                        break;
                    case "sysDelay":
                        float.TryParse(n.InnerText.Trim(), out result.sysDelay);
                        break;
                    default:
                        break;
                }

            }

			int last = _hstData.config.jobSetting.sectInfo.Count;
			if (last > 0 && _hstData.config.jobSetting.sectInfo[last - 1].enable == false)
			{
				_hstData.config.jobSetting.sectInfo.RemoveAt(last - 1);
			}
			return true;
        }

        /// <summary>
        /// Dispatches sysAmend, pulleyInfo and pstOther to their parsers; other children are
        /// ignored.
        /// </summary>
        public bool analyseDevice(XmlNode deviceNode)
        {
            foreach (XmlNode n in deviceNode.ChildNodes)
            {

                string name = n.Name;
                switch (name)
                {
                    case "sysAmend":
                        analyseSysAmend(n);
                        break;
                    case "pulleyInfo":
                        analysePulleyInfo(n);
                        break;
                    case "pstOther":
                        analysePstOther(n);
                        break;
                    default:
                        break;
                }

            }
            return true;
        }

        /// <summary>
        /// Fields missing from the XML keep the values already held in config.deviceInfo.sysAmend;
        /// fields that fail to parse become 0.
        /// </summary>
        public bool analyseSysAmend(XmlNode sysAmend)
        {
            ylHstDs.CPstSysAmend result = _hstData.config.deviceInfo.sysAmend;

            foreach (XmlNode n in sysAmend.ChildNodes)
            {
                switch (n.Name)
                {
                    case "pipeOutD":
                        float.TryParse(n.InnerText.Trim(), out result.pipeOutD);
                        break;
                    case "pipeInD":
                        float.TryParse(n.InnerText.Trim(), out result.pipeInD);
                        break;
                    case "probeOutD":
                        float.TryParse(n.InnerText.Trim(), out result.probeOutD);
                        break;
                    case "pipeV":
                        float.TryParse(n.InnerText.Trim(), out result.pipeV);
                        break;
                    case "waterV":
                        float.TryParse(n.InnerText.Trim(), out result.waterV);
                        break;
                    case "amendTime":
                        float.TryParse(n.InnerText.Trim(), out result.amendTime);
                        break;
                    default:
                        break;
                }
            }


            return true;
        }

        /// <summary>
        /// Reads pulleyD, lineD and perimeter as floats into the existing pulleyInfo object.
        /// </summary>
        public bool analysePulleyInfo(XmlNode pulleyInfo)
        {
            ylHstDs.CPstPulleyInfo result = _hstData.config.deviceInfo.pulleyInfo;

            foreach (XmlNode n in pulleyInfo.ChildNodes)
            {
                switch (n.Name)
                {
                    case "pulleyD":
                        float.TryParse(n.InnerText.Trim(), out result.pulleyD);
                        break;
                    case "lineD":
                        float.TryParse(n.InnerText.Trim(), out result.lineD);
                        break;
                    case "perimeter":
                        float.TryParse(n.InnerText.Trim(), out result.perimeter);
                        break;
                    default:
                        break;
                }
            }


            return true;
        }

        /// <summary>
        /// Only softName is read from this group.
        /// </summary>
        public bool analysePstOther(XmlNode pstOther)
        {
            ylHstDs.CPstOther result = _hstData.config.deviceInfo.other;

            foreach (XmlNode n in pstOther.ChildNodes)
            {
                string name = n.Name;

                switch (name)
                {
                    case "softName":
                        result.softName = n.InnerText.Trim();
                        break;

                    default:
                        break;
                }

            }
            return true;
        }

        /// <summary>
        /// A missing element is allowed. Each soilLayer child becomes a new layer appended, in
        /// document order, to the existing list, which is not cleared first.
        /// </summary>
        public bool analyseMiseringSoilLayer(XmlNode misSoil)
        {
            if (misSoil == null)
            {
                return true;
            }

            XmlNodeList nodeList = misSoil.SelectNodes("soilLayer");
            for (int i = 0; i <nodeList.Count; i++)
            {
                ylHstDs.CMiseringSoilLayer layer =new ylHstDs.CMiseringSoilLayer ();
                foreach (XmlNode n in nodeList[i].ChildNodes)
                {
                    switch (n.Name)
                    {
                        case "startDepth":
                            float.TryParse(n.InnerText.Trim(), out layer.startDepth);
                            break;
                        case "endDepth":
                            float.TryParse(n.InnerText.Trim(), out layer.endDepth);
                            break;
                        case "thick":
                            float.TryParse(n.InnerText.Trim(), out layer.thick);
                            break;
                        case "sketchFilename":
                            layer.sketchFilename = n.InnerText.Trim();
                            break;
                        case "desc":
                            layer.desc = n.InnerText.Trim();
                            break;
                        default:
                            break;
                    }

                }
                _hstData.miseringSoilLayer.Add(layer);
            }
          
            return true;
        }

        /// <summary>
        /// Same pattern as analyseMiseringSoilLayer with the result fields; layers go to
        /// hstResultSoilLayer.
        /// </summary>
        public bool analyseHstResultSoilLayer(XmlNode restSoil)
        {
            if (restSoil == null)
            {
                return true;
            }

            XmlNodeList nodeList = restSoil.SelectNodes("soilLayer");
            for (int i = 0; i < nodeList.Count; i++)
            {
                ylHstDs.CHstResultSoilLayer layer = new ylHstDs.CHstResultSoilLayer();
                foreach (XmlNode n in nodeList[i].ChildNodes)
                {
                    switch (n.Name)
                    {
                        case "startDepth":
                            float.TryParse(n.InnerText.Trim(), out layer.startDepth);
                            break;
                        case "endDepth":
                            float.TryParse(n.InnerText.Trim(), out layer.endDepth);
                            break;
                        case "thick":
                            float.TryParse(n.InnerText.Trim(), out layer.thick);
                            break;
                        case "pSpeed":
                            float.TryParse(n.InnerText.Trim(), out layer.pSpeed);
                            break;
                        case "sSpeed":
                            float.TryParse(n.InnerText.Trim(), out layer.sSpeed);
                            break;
                        case "poissonRatio":
                            float.TryParse(n.InnerText.Trim(), out layer.poissonRatio);
                            break;
                        case "capacity":
                            float.TryParse(n.InnerText.Trim(), out layer.capacity);
                            break;
                        case "rockSpeed":
                            float.TryParse(n.InnerText.Trim(), out layer.rockSpeed);
                            break;
                        case "waveExplain":
                            layer.waveExplain = n.InnerText.Trim();
                            break;
                        default:
                            break;
                    }

                }
                _hstData.hstResultSoilLayer.Add(layer);
            }

            return true;
        }


        private bool analyseSect(XmlNode sect)
        {
            // For each sectData element, an empty section is appended first and analyseSectData
            // then fills the last section in the list, so the append must come first. pretreatment
            // runs once, after all sections are read.
            XmlNodeList sectDatas = sect.SelectNodes("sectData");

            for (int i = 0; i < sectDatas.Count; i++)
            {
                _hstData.sectData.Add(new ylHstDs.ylHstSectDataStructure());
                analyseSectData(sectDatas[i]);
            }

            pretreatment();

            return true;
        }

        //calc sect points's Depth.
        private void pretreatment()
        {
            // Walks backwards so RemoveAt does not skip the next section. Disabled sections and
            // sections with no points are removed. For the rest, each point's depths are rebuilt
            // from the first point's depths minus j * move / 1000, rounded to five decimals.
            // Example: a first destDepth of 10.25 and move 250 make point 3 become 9.5, whatever
            // the XML held for the points after the first.
            for (int i = _hstData.sectData.Count - 1; i >= 0; i--)
            {
                if ((!_hstData.sectData[i].enable) || (_hstData.sectData[i].points.Count <= 0))
                {
                    _hstData.sectData.RemoveAt(i);
                    continue;
                }

                ylHstDs.ylHstSectDataStructure sect = _hstData.sectData[i];
                float jobMove = _hstData.config.jobSetting.move / 1000f;
                float destStartDepth = sect.points[0].destDepth;
                float sourStartDepth = sect.points[0].sourDepth;

                for (int j = 0; j < sect.points.Count; j++)
                {
                    ylHstDs.CPstPointData point = sect.points[j];

                    point.destDepth = (float)Math.Round(destStartDepth - j * jobMove, 5);

                    point.sourDepth = (float)Math.Round(sourStartDepth - j * jobMove, 5);
                }
            }
        }

        /// <summary>
        /// Fills the section most recently appended by analyseSect. Each points element appends a
        /// point and then reads it, so points keep document order. A StandardJudge element replaces
        /// any earlier judge object before it is filled.
        /// </summary>
        private bool analyseSectData(XmlNode sectData)
        {
            int sectNum = _hstData.sectData.Count - 1;
            ylHstDs.ylHstSectDataStructure sect = _hstData.sectData[sectNum];
            foreach (XmlNode n in sectData.ChildNodes)
            {

                string name = n.Name;
                switch (name)
                {
                    case "enable":
                        int enable;
                        int.TryParse(n.InnerText.Trim(), out enable);
                        if (enable == 0)
                        {
                            sect.enable = false;
                        }
                        else
                        {
                            sect.enable = true;
                        }
                        break;
                    case "sectNo":
                        int.TryParse(n.InnerText.Trim(), out sect.sectNo);
                        break;
                    case "sourNO":
                        int.TryParse(n.InnerText.Trim(), out sect.sourNO);
                        break;
                    case "destNO":
                        int.TryParse(n.InnerText.Trim(), out sect.destNO);
                        break;
                    case "sourStartDepth":
                        float.TryParse(n.InnerText.Trim(), out sect.sourStartDepth);
                        break;
                    case "destStartDepth":
                        float.TryParse(n.InnerText.Trim(), out sect.destStartDepth);
                        break;
                    case "StandardJudge":
                        sect.StandardJudge = new ylHstDs.CPstStandardJudge();
                        analyseStandardJudge(n);
                        break;
                    case "points":
                        sect.points.Add(new ylHstDs.CPstPointData());
                        analysePointData(n, sectNum);
                        break;
                    default:
                        break;
                }

            }
            return true;
        }

        /// <summary>
        /// Reads into the judge object of the last section, which analyseSectData has just
        /// replaced. Flags are 1/0 integers, as saveStandardJudge writes them.
        /// </summary>
        private bool analyseStandardJudge(XmlNode stdJudgeNode)
        {
            int sectNum = _hstData.sectData.Count - 1;
            ylHstDs.CPstStandardJudge stdJudge = _hstData.sectData[sectNum].StandardJudge;
            foreach (XmlNode n in stdJudgeNode.ChildNodes)
            {
                int enable = 0;
                switch (n.Name)
                {
                    case "isManualVC":
                        int.TryParse(n.InnerText.Trim(), out enable);
                        if (enable == 0)
                        {
                            stdJudge.isManualVC = false;
                        }
                        else
                        {
                            stdJudge.isManualVC = true;
                        }
                        break;
                    case "standradVC":
                        float.TryParse(n.InnerText.Trim(), out stdJudge.standradVC);
                        break;
                    case "manualVC":
                        float.TryParse(n.InnerText.Trim(), out stdJudge.manualVC);
                        break;
                    case "isManualAC":
                        int.TryParse(n.InnerText.Trim(), out enable);
                        if (enable == 0)
                        {
                            stdJudge.isManualAC = false;
                        }
                        else
                        {
                            stdJudge.isManualAC = true;
                        }
                        break;
                    case "standradAC":
                        float.TryParse(n.InnerText.Trim(), out stdJudge.standradAC);
                        break;
                    case "manualAC":
                        float.TryParse(n.InnerText.Trim(), out stdJudge.manualAC);
                        break;
                    case "isManualPSD":
                        int.TryParse(n.InnerText.Trim(), out enable);
                        if (enable == 0)
                        {
                            stdJudge.isManualPSD = false;
                        }
                        else
                        {
                            stdJudge.isManualPSD = true;
                        }
                        break;
                    case "standradPSD":
                        float.TryParse(n.InnerText.Trim(), out stdJudge.standradPSD);
                        break;
                    case "manualPSD":
                        float.TryParse(n.InnerText.Trim(), out stdJudge.manualPSD);
                        break;
                    case "isManualHF":
                        int.TryParse(n.InnerText.Trim(), out enable);
                        if (enable == 0)
                        {
                            stdJudge.isManualHF = false;
                        }
                        else
                        {
                            stdJudge.isManualHF = true;
                        }
                        break;
                    case "standradHF":
                        float.TryParse(n.InnerText.Trim(), out stdJudge.standradHF);
                        break;
                    case "manualHF":
                        float.TryParse(n.InnerText.Trim(), out stdJudge.manualHF);
                        break;
                    default:
                        break;
                }

            }
            return true;
        }

        /// <summary>
        /// Fills the last point of section sectNo. Negative depths are raised to 0, and TimeIndex
        /// and firstAmpIndex are also copied into their backup fields. On fileIndex the samples are
        /// read at once from the binary file chosen by curFileType, so curFileType and sampleLength
        /// must already be set.
        /// </summary>
        private bool analysePointData(XmlNode PointData, int sectNo)
        {
            int pointNum = _hstData.sectData[sectNo].points.Count - 1;
            ylHstDs.CPstPointData point = _hstData.sectData[sectNo].points[pointNum];
            foreach (XmlNode n in PointData.ChildNodes)
            {

                string name = n.Name;
                switch (name)
                {
                    case "index":
                        int.TryParse(n.InnerText.Trim(), out point.index);
                        break;
                    case "sourDepth":
                        float.TryParse(n.InnerText.Trim(), out point.sourDepth);
                        if (point.sourDepth < 0)
                        {
                            point.sourDepth = 0;
                        }
                        break;
                    case "destDepth":
                        float.TryParse(n.InnerText.Trim(), out point.destDepth);
                        if (point.destDepth < 0)
                        {
                            point.destDepth = 0;
                        }
                        break;
                    case "pipeSpacing":
                        float.TryParse(n.InnerText.Trim(), out point.pipeSpacing);
                        break;
                    case "interval":
                        float.TryParse(n.InnerText.Trim(), out point.interval);
                        break;
                    case "TimeIndex":
                        int.TryParse(n.InnerText.Trim(), out point.TimeIndex);
                        point.backupTimeIndex = point.TimeIndex;
                        break;
                    case "firstTime":
                        float.TryParse(n.InnerText.Trim(), out point.firstTime);
                        break;
                    case "firstAmpTime":
                        float.TryParse(n.InnerText.Trim(), out point.firstAmpTime);
                        break;
                    case "firstAmpVal":
                        float.TryParse(n.InnerText.Trim(), out point.firstAmpVal);
                        break;
                    case "firstAmpIndex":
                        int.TryParse(n.InnerText.Trim(), out point.firstAmpIndex);
                        point.backupAmpIndex = point.firstAmpIndex;
                        break;
                    case "psd":
                        float.TryParse(n.InnerText.Trim(), out point.psd);
                        break;
                    case "gain":
                        int.TryParse(n.InnerText.Trim(), out point.gain);
                        break;
                    case "delay":
                        float.TryParse(n.InnerText.Trim(), out point.delay);
                        break;
                    case "sampleLen":
                        int.TryParse(n.InnerText.Trim(), out point.sampleLen);
                        break;
                    case "moved":
                        float.TryParse(n.InnerText.Trim(), out point.moved);
                        break;
                    case "freqIndex":
                        int.TryParse(n.InnerText.Trim(), out point.freqIndex);
                        break;
                    case "freq":
                        float.TryParse(n.InnerText.Trim(), out point.freq);
                        break;
                    case "fileIndex"://取得该点对应数据文件的指针
                        string fileName;
                        // Suffix mapping: HST DB uses HSD, PST DB uses PSD, HST review uses HSR,
                        // and anything else uses PSR. savePointData uses the same mapping when it
                        // writes.
                        if (curFileType == ylHstDs.FileType.FILE_HST_DB)
                        {
                            fileName = curFileName + PSTConstant.HSDFileSuffix;
                        }
						else if(curFileType == ylHstDs.FileType.FILE_PST_DB)
						{
							fileName = curFileName + PSTConstant.PSDFileSuffix;
						}
						else if(curFileType == ylHstDs.FileType.FILE_HST_REVIEW)
                        {
                            fileName = curFileName + PSTConstant.HSRFileSuffix;
                        }
                        else
                        {
                            fileName = curFileName + PSTConstant.PSRFileSuffix;
                        }

                        // A fileIndex that fails to parse becomes 0, and the read starts at the
                        // beginning of the file.
                        long.TryParse(n.InnerText.Trim(), out point.fileIndex);

                        readPointVal(fileName, ref point, _hstData.config.jobSetting.sampleLength, point.fileIndex);
                        break;
                }

            }

            return true;
        }

        /// <summary>
        /// Reads samLen 4-byte floats starting at byte seek, in the machine's byte order as
        /// BitConverter.GetBytes wrote them, and appends each to both data and backupData. samLen
        /// 1024 at seek 131072 reads bytes 131072 to 135167. A missing file throws from File.Open.
        /// A Read returning fewer than samLen * 4 bytes closes the file and throws
        /// ArgumentException.
        /// </summary>
        private bool readPointVal(string fileName, ref ylHstDs.CPstPointData point, int samLen, long seek)
        {
            FileStream fs = System.IO.File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            if (fs == null)
            {
                return false;
            }

            byte[] data = new byte[samLen * 4];
            fs.Seek(seek, SeekOrigin.Begin);
            if (fs.Read(data, 0, samLen * 4) != samLen * 4)
            {
                fs.Close();
                throw new System.ArgumentException("数据文件异常", "NULL");
            }


            for (int i = 0; i < samLen * 4; i += 4)
            {
                float curVal = 0;
                curVal = BitConverter.ToSingle(data, i);
                point.data.Add(curVal);
                point.backupData.Add(curVal);
            }

            fs.Close();

            return true;
        }

        /// <summary>
        /// Runs juegePoint over every point of every section with one threshold.
        /// </summary>
        private void judge(float judgeLiminalVal)
        {
            for (int i = 0; i < _hstData.sectData.Count; i++)
            {
                ylHstDs.ylHstSectDataStructure sect = _hstData.sectData[i];
                for (int k = 0; k < sect.points.Count; k++)
                {
                    juegePoint(i, k, judgeLiminalVal);
                }
            }
        }

        /// <summary>
        /// Picks the first arrival for one point with the same steps as judge(int, int, float):
        /// threshold crossing, half-cycle window, zeroed prefix, lanveVexCAlgorithm.judge, lower
        /// bounds, clamping and index recomputation. An out-of-range sectNo throws from the list
        /// indexer before the try block.
        /// </summary>
        public void juegePoint(int sectNo, int pointIdx, float judgeLiminalVal)
        {
            ylHstDs.ylHstSectDataStructure sect = _hstData.sectData[sectNo];

            try
            {
                List<float> curveData = new List<float>();

                int funcStartIndex = 0;
                float firstWaveMinTime = sect.points[pointIdx].delay;
                float judgeMinTime = 0;
                float judgeMaxTime = 0;

                for (int i = 0; i < sect.points[pointIdx].data.Count; i++)
                {
                    if (sect.points[pointIdx].data[i] > judgeLiminalVal)
                    {
                        int fCnt = (int)Math.Round(0.5 / (PSTConstant.defFreq * sect.points[pointIdx].interval * 0.000001));
                        funcStartIndex = Math.Max((i - fCnt), 0);
                        judgeMinTime = funcStartIndex * sect.points[pointIdx].interval + firstWaveMinTime;
                        judgeMaxTime = i * sect.points[pointIdx].interval + firstWaveMinTime;

                        break;
                    }
                }

                for (int i = 0; i < sect.points[pointIdx].data.Count; i++)
                {
                    if (i > funcStartIndex)
                    {
                        curveData.Add(sect.points[pointIdx].data[i]);
                    }
                    else
                    {
                        curveData.Add(0);
                    }
                }

                lanveVexCAlgorithm.judge(curveData.ToArray(), curveData.Count, sect.points[pointIdx].interval,
                                    firstWaveMinTime, PSTConstant.defFreq, ref sect.points[pointIdx].firstAmpTime, ref sect.points[pointIdx].firstTime);

                sect.points[pointIdx].firstAmpTime = Math.Max(sect.points[pointIdx].firstAmpTime, judgeMaxTime);
                sect.points[pointIdx].firstTime = Math.Max(sect.points[pointIdx].firstTime, judgeMinTime);
            }
            catch (Exception e)
            {
                // When the scan or the algorithm throws, both times fall back to delay + 1, before
                // clamping.
                sect.points[pointIdx].firstAmpTime = 1.0f + sect.points[pointIdx].delay;
                sect.points[pointIdx].firstTime = 1.0f + sect.points[pointIdx].delay;
            }

            //最终计算结果也得是合法的值
            float theMinValue = Math.Max(0, sect.points[pointIdx].delay);
            // Upper clamp is one interval past the last sample, so a time that sits between
            // samples is rounded to an index below.
            float theMaxValue = Math.Max(0, sect.points[pointIdx].delay + sect.points[pointIdx].data.Count * sect.points[pointIdx].interval);

            sect.points[pointIdx].firstAmpTime = Math.Max(sect.points[pointIdx].firstAmpTime, theMinValue);
            sect.points[pointIdx].firstAmpTime = Math.Min(sect.points[pointIdx].firstAmpTime, theMaxValue);

            sect.points[pointIdx].firstTime = Math.Max(sect.points[pointIdx].firstTime, theMinValue);
            sect.points[pointIdx].firstTime = Math.Min(sect.points[pointIdx].firstTime, theMaxValue);

            sect.points[pointIdx].firstAmpIndex = (int)Math.Round((sect.points[pointIdx].firstAmpTime - sect.points[pointIdx].delay) / sect.points[pointIdx].interval);
            sect.points[pointIdx].backupAmpIndex = sect.points[pointIdx].firstAmpIndex;

            sect.points[pointIdx].TimeIndex = (int)Math.Round((sect.points[pointIdx].firstTime - sect.points[pointIdx].delay) / sect.points[pointIdx].interval);
            sect.points[pointIdx].backupTimeIndex = sect.points[pointIdx].TimeIndex;
        }

        //calc freq
        public void CalFreq()
        {
            // For every point, clears freqData, fills it through
            // lanveVexCAlgorithm.GetSpectrumData, and takes the index of the largest value as
            // freqIndex. Strict < keeps the earliest of equal peaks. freqIndex and freq values
            // loaded from the XML are overwritten here.
            for (int i = 0; i < _hstData.sectData.Count; i++)
            {
                ylHstDs.ylHstSectDataStructure sect = _hstData.sectData[i];

                for (int k = 0; k < sect.points.Count; k++)
                {
                    List<float> freqData = sect.points[k].freqData;
                    freqData.Clear();

                    //注意计算采样频率与波形索引的统一关系
                    lanveVexCAlgorithm.GetSpectrumData(sect.points[k].data, ref sect.points[k].freqData, sect.points[k].interval, 1);

                    sect.points[k].freqIndex = 0;

                    for (int j = 0; j < freqData.Count; j++)
                    {
                        if (freqData[sect.points[k].freqIndex] < freqData[j])
                        {
                            sect.points[k].freqIndex = j;
                        }
                    }

                    // samplerate is 1000 / interval, and freq = freqIndex * samplerate /
                    // freqData.Count. Interval 0.5 gives 2000, and a peak at bin 40 of 512 gives
                    // 156.25. An empty spectrum leaves freqIndex at 0 and makes freq 0 / 0, which
                    // is NaN in float arithmetic.
                    float samplerate = 1000 / sect.points[k].interval;
                    sect.points[k].freq = sect.points[k].freqIndex * samplerate / freqData.Count;
                }
            }
        }

        public bool saveFile(string filename)
        {
            return false;
        }

        private bool savePstInfoFile(string filename)
        {
            // Creates the file with an empty root, "pst" for PST types and "hst" otherwise,
            // overwriting any existing file. It reloads the file into an XmlDocument, appends
            // sections in the order analyseFile reads them, then saves either as plain XML or as
            // prefixed base64.
            XmlTextWriter xmlWriter = new XmlTextWriter(filename, Encoding.UTF8);
            xmlWriter.WriteStartDocument();
            string rootStr = "hst";
			if(curFileType ==ylHstDs.FileType.FILE_PST_REVIEW || curFileType == ylHstDs.FileType.FILE_PST_DB)
			{
				rootStr = "pst";
			}

			xmlWriter.WriteStartElement(rootStr);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
            xmlWriter.Close();

            XmlDocument doc = new XmlDocument();
            doc.Load(filename);

#region 生成内容
            XmlElement root = doc.DocumentElement;

            XmlElement fileInfoElem = doc.CreateElement("fileInfo");
            saveFileInfo(fileInfoElem, doc);
            root.AppendChild(fileInfoElem);

            XmlElement jobSettingElem = doc.CreateElement("jobSetting");
            saveJobSetting(jobSettingElem, doc);
            root.AppendChild(jobSettingElem);

            XmlElement deviceInfoElem = doc.CreateElement("deviceInfo");
            saveDeviceInfo(deviceInfoElem, doc);
            root.AppendChild(deviceInfoElem);

            XmlElement misSoilLayerElem = doc.CreateElement("miseringSoilLayer");
            saveMiseringSoilLayer(misSoilLayerElem, doc);
            root.AppendChild(misSoilLayerElem);

            XmlElement hstReSoilLayerElem = doc.CreateElement("hstResultSoilLayer");
            saveHstResultSoilLayer(hstReSoilLayerElem, doc);
            root.AppendChild(hstReSoilLayerElem);

            XmlElement sectElem = doc.CreateElement("sect");
            saveSectData(sectElem, doc);
            root.AppendChild(sectElem);
#endregion
            /******修改为使用base64编码存储并读取*************************/
            if (PSTConstant.enbase64encoding)
            { 
                // The document is saved to a fixed TEMP file, read back as bytes and deleted. The
                // base64 text is prefixed with the same characters analyseFile strips and written
                // over the target.
                string tempStrFilename = new System.IO.DirectoryInfo(Environment.GetEnvironmentVariable("TEMP")).FullName + "\\vae.vae";
                doc.Save(tempStrFilename);

                FileStream fsSrc = System.IO.File.Open(tempStrFilename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                byte[] bts = new byte[fsSrc.Length];

                fsSrc.Read(bts, 0, (int)fsSrc.Length);
                fsSrc.Close();

                System.IO.File.Delete(tempStrFilename);

                string base64Text = System.Convert.ToBase64String(bts);
                base64Text = "c3QeWxw" + base64Text;
                System.IO.File.WriteAllText(filename, base64Text);
            }
            else
            {
                doc.Save(filename);
            }
            /********************************************************/

            return true;
        }

        private bool savePssInfoFile(string filename)
        {
            // Like savePstInfoFile, but with a fixed "hst" root, no soil layer sections and no
            // base64 step.
            XmlTextWriter xmlWriter = new XmlTextWriter(filename, Encoding.UTF8);
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("hst");
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
            xmlWriter.Close();

            XmlDocument doc = new XmlDocument();

            doc.Load(filename);
            XmlElement root = doc.DocumentElement;



            XmlElement fileInfoElem = doc.CreateElement("fileInfo");
            saveFileInfo(fileInfoElem, doc);
            root.AppendChild(fileInfoElem);

            XmlElement jobSettingElem = doc.CreateElement("jobSetting");
            saveJobSetting(jobSettingElem, doc);
            root.AppendChild(jobSettingElem);

            XmlElement deviceInfoElem = doc.CreateElement("deviceInfo");
            saveDeviceInfo(deviceInfoElem, doc);
            root.AppendChild(deviceInfoElem);

            XmlElement sectElem = doc.CreateElement("sect");
            saveSectData(sectElem, doc);
            root.AppendChild(sectElem);


            doc.Save(filename);

            return true;
        }

        /// <summary>
        /// Each element carries a note attribute that analyseFileInfo does not read.
        /// </summary>
        private bool saveFileInfo(XmlElement xmlInfo, XmlDocument doc)
        {
            ylHstDs.CPstFileInfo fileInfo = _hstData.config.fileInfo;
            XmlElement temp = doc.CreateElement("fileType");
            {
                temp.InnerText = fileInfo.fileType;
                temp.SetAttribute("note", "文件类型");
            }
            xmlInfo.AppendChild(temp);


            temp = doc.CreateElement("fileVer");
            {
                temp.InnerText = fileInfo.fileVer;
                temp.SetAttribute("note", "文件版本");
            }
            xmlInfo.AppendChild(temp);

            return true;
        }

        /// <summary>
        /// Writes jobInfo, pileInfo and pipeInfo as child groups, then the chInfo and sectInfo
        /// entries as repeated siblings directly under jobSetting, then the scalar settings. These
        /// match the names analyseJobSeting switches on. Numbers use ToString in the current
        /// culture.
        /// </summary>
        private bool saveJobSetting(XmlElement xmlInfo, XmlDocument doc)
        {
            ylHstDs.CPstJobParam jobSetting = _hstData.config.jobSetting;

            XmlElement jobInfoElem = doc.CreateElement("jobInfo");
            saveJobInfo(jobInfoElem, doc);
            xmlInfo.AppendChild(jobInfoElem);

            XmlElement pileInfoElem = doc.CreateElement("pileInfo");
            savePileInfo(pileInfoElem, doc);
            xmlInfo.AppendChild(pileInfoElem);

            XmlElement pipeInfoElem = doc.CreateElement("pipeInfo");
            savePipeInfo(pipeInfoElem, doc);
            xmlInfo.AppendChild(pipeInfoElem);

            saveChInfo(xmlInfo, doc);
            saveSectInfo(xmlInfo, doc);

            {
                XmlElement elem = doc.CreateElement("standard");
                elem.InnerText = jobSetting.standard.ToString();
                xmlInfo.AppendChild(elem);

                elem = doc.CreateElement("move");
                elem.InnerText = jobSetting.move.ToString();
                xmlInfo.AppendChild(elem);

                elem = doc.CreateElement("testMode");
                elem.InnerText = jobSetting.testMode.ToString();
                xmlInfo.AppendChild(elem);

                elem = doc.CreateElement("highPass");
                elem.InnerText = jobSetting.highPass.ToString();
                xmlInfo.AppendChild(elem);

                elem = doc.CreateElement("lowPass");
                elem.InnerText = jobSetting.lowPass.ToString();
                xmlInfo.AppendChild(elem);

                elem = doc.CreateElement("digitalFilter");
                // Written as 1 or 0, the form analyseJobSeting reads back.
                if (jobSetting.digitalFilter)
                {
                    elem.InnerText = "1";
                }
                else
                {
                    elem.InnerText = "0";
                }

                xmlInfo.AppendChild(elem);

                elem = doc.CreateElement("interval");
                elem.InnerText = jobSetting.interval.ToString();
                xmlInfo.AppendChild(elem);

                elem = doc.CreateElement("sampleLength");
                elem.InnerText = jobSetting.sampleLength.ToString();
                xmlInfo.AppendChild(elem);

                elem = doc.CreateElement("pulseWidth");
                elem.InnerText = jobSetting.pulseWidth.ToString();
                xmlInfo.AppendChild(elem);

                elem = doc.CreateElement("pluseVoltage");
                elem.InnerText = jobSetting.pluseVoltage.ToString();
                xmlInfo.AppendChild(elem);
            }

			return true;
        }

        private bool saveJobInfo(XmlElement xmlInfo, XmlDocument doc)
        {
            // DB file types get only prjName, company, person and testDate, while review types add
            // the remaining fields. testDate uses the format analyseJobInfo parses, so only the
            // date part survives a save and reload.
            ylHstDs.CPstJobInfo jobInfo = _hstData.config.jobSetting.jobInfo;

            XmlElement temp = doc.CreateElement("prjName");
            temp.InnerText = jobInfo.prjName;
            temp.SetAttribute("note", "工程名");
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("company");
            temp.InnerText = jobInfo.company;
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("person");
            temp.InnerText = jobInfo.person;
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("testDate");
            temp.InnerText = jobInfo.testDate.ToString("yyyy-MM-dd");
            xmlInfo.AppendChild(temp);

            if (curFileType == ylHstDs.FileType.FILE_HST_REVIEW || curFileType == ylHstDs.FileType.FILE_PST_REVIEW)
            {
                temp = doc.CreateElement("prjAdd");
                temp.InnerText = jobInfo.prjAdd;
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("projector");
                temp.InnerText = jobInfo.projector;
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("construction");
                temp.InnerText = jobInfo.construction;
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("builder");
                temp.InnerText = jobInfo.builder;
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("attorney");
                temp.InnerText = jobInfo.attorney;
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("supervisor");
                temp.InnerText = jobInfo.supervisor;
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("certificate");
                temp.InnerText = jobInfo.certificate;
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("contract");
                temp.InnerText = jobInfo.contract;
                xmlInfo.AppendChild(temp);
            }

            return true;
        }

        private bool savePileInfo(XmlElement xmlInfo, XmlDocument doc)
        {
            // buildingDate and the tense, elevation and integrity fields are written for review
            // types only. buildingDate is saved as a bare date, so on reload it takes the short
            // parse branch and any time of day is dropped.
            ylHstDs.CPstPileInfo pileInfo = _hstData.config.jobSetting.pileInfo;

            XmlElement temp = doc.CreateElement("pileNO");
            temp.InnerText = pileInfo.pileNO;
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("pileLen");
            temp.InnerText = pileInfo.pileLen.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("pileD");
            temp.InnerText = pileInfo.pileD.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("pileD2");
            temp.InnerText = pileInfo.pileD2.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("pileShape");
            temp.InnerText = pileInfo.pileShape.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("orificeHeight");
            temp.InnerText = pileInfo.orificeHeight.ToString();
            xmlInfo.AppendChild(temp);

            if (curFileType == ylHstDs.FileType.FILE_HST_REVIEW || curFileType == ylHstDs.FileType.FILE_PST_REVIEW)
            {
                temp = doc.CreateElement("buildingDate");
                temp.InnerText = pileInfo.buildingDate.ToString("yyyy-MM-dd");
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("tense");
                temp.InnerText = pileInfo.tense.ToString();
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("topElevation");
                temp.InnerText = pileInfo.topElevation.ToString();
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("bottomElevation");
                temp.InnerText = pileInfo.bottomElevation.ToString();
                xmlInfo.AppendChild(temp);

                temp = doc.CreateElement("integrity");
                temp.InnerText = pileInfo.integrity.ToString();
                xmlInfo.AppendChild(temp);
            }

            return true;
        }

        private bool savePipeInfo(XmlElement xmlInfo, XmlDocument doc)
        {
            // Three integers, read back by analysePipeInfo under the same names.
            ylHstDs.CPstPipeInfo pipeInfo = _hstData.config.jobSetting.pipeInfo;

            XmlElement temp = doc.CreateElement("pipeCnt");
            temp.InnerText = pipeInfo.pipeCnt.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("angle");
            temp.InnerText = pipeInfo.angle.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("pipeSymbol");
            temp.InnerText = pipeInfo.pipeSymbol.ToString();
            xmlInfo.AppendChild(temp);

            return true;
        }

        private bool saveChInfo(XmlElement root, XmlDocument doc)
        {
            {
                // Writes every entry, enabled or not; loading drops the entries written with
                // enable 0.
                for (int i = 0; i < _hstData.config.jobSetting.chInfo.Count; i++)
                {
                    ylHstDs.CPstChInfo chInfo = _hstData.config.jobSetting.chInfo[i];
                    XmlElement chInfoElem = doc.CreateElement("chInfo");

                    {

                        XmlElement elem = doc.CreateElement("enable");
                        {
                            if (chInfo.enable)
                            {
                                elem.InnerText = "1";
                            }
                            else
                            {
                                elem.InnerText = "0";
                            }
                        }
                        chInfoElem.AppendChild(elem);

                        elem = doc.CreateElement("pipeNo");
                        {
                            elem.InnerText = chInfo.pipeNo.ToString();
                        }
                        chInfoElem.AppendChild(elem);

                        elem = doc.CreateElement("startDepth");
                        {
                            elem.InnerText = chInfo.startDepth.ToString();
                        }
                        chInfoElem.AppendChild(elem);

                        elem = doc.CreateElement("chLaunchStatus");
                        {
                            elem.InnerText = chInfo.chLaunchStatus.ToString();
                        }
                        chInfoElem.AppendChild(elem);
                    }

					root.AppendChild(chInfoElem);
                }
            }

            return true;
        }

        private bool saveSectInfo(XmlElement root, XmlDocument doc)
        {
            {
                // Same as saveChInfo for sectInfo: disabled entries are written but dropped on the
                // next load.
                for (int i = 0; i < _hstData.config.jobSetting.sectInfo.Count; i++)
                {
                    ylHstDs.CPstSectInfo sectInfo = _hstData.config.jobSetting.sectInfo[i];
                    XmlElement sectInfoElem = doc.CreateElement("sectInfo");

                    {
                        XmlElement elem = doc.CreateElement("enable");
                        {
                            if (sectInfo.enable)
                            {
                                elem.InnerText = "1";
                            }
                            else
                            {
                                elem.InnerText = "0";
                            }
                        }
                        sectInfoElem.AppendChild(elem);

                        elem = doc.CreateElement("visible");
                        {
                            if (sectInfo.visible)
                            {
                                elem.InnerText = "1";
                            }
                            else
                            {
                                elem.InnerText = "0";
                            }
                        }
                        sectInfoElem.AppendChild(elem);

                        elem = doc.CreateElement("pipeSpacing");
                        {
                            elem.InnerText = sectInfo.pipeSpacing.ToString();
                        }
                        sectInfoElem.AppendChild(elem);

                        elem = doc.CreateElement("delay");
                        {
                            elem.InnerText = sectInfo.delay.ToString();
                        }
                        sectInfoElem.AppendChild(elem);

                        elem = doc.CreateElement("gain");
                        {
                            elem.InnerText = sectInfo.gain.ToString();
                        }
                        sectInfoElem.AppendChild(elem);

                        elem = doc.CreateElement("sysDelay");
                        {
                            elem.InnerText = sectInfo.sysDelay.ToString();
                        }
                        sectInfoElem.AppendChild(elem);
                    }

					root.AppendChild(sectInfoElem);
                }
            }
            return true;
        }

        private bool saveDeviceInfo(XmlElement xmlInfo, XmlDocument doc)
        {
            // Writes the three groups under the names analyseDevice dispatches on.
            XmlElement sysAmendElem = doc.CreateElement("sysAmend");
            saveSysAmend(sysAmendElem, doc);
            xmlInfo.AppendChild(sysAmendElem);

            XmlElement pulleyInfoElem = doc.CreateElement("pulleyInfo");
            savePulleyInfo(pulleyInfoElem, doc);
            xmlInfo.AppendChild(pulleyInfoElem);

            XmlElement pstOtherElem = doc.CreateElement("pstOther");
            saveOther(pstOtherElem, doc);
            xmlInfo.AppendChild(pstOtherElem);

            return true;
        }

        private bool saveSysAmend(XmlElement xmlInfo, XmlDocument doc)
        {
            ylHstDs.CPstSysAmend sysAmend = _hstData.config.deviceInfo.sysAmend;

            XmlElement temp = doc.CreateElement("pipeOutD");
            temp.InnerText = sysAmend.pipeOutD.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("pipeInD");
            temp.InnerText = sysAmend.pipeInD.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("probeOutD");
            temp.InnerText = sysAmend.probeOutD.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("pipeV");
            temp.InnerText = sysAmend.pipeV.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("waterV");
            temp.InnerText = sysAmend.waterV.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("amendTime");
            temp.InnerText = sysAmend.amendTime.ToString();
            xmlInfo.AppendChild(temp);

            return true;
        }

        private bool savePulleyInfo(XmlElement xmlInfo, XmlDocument doc)
        {
            ylHstDs.CPstPulleyInfo pulleyInfo = _hstData.config.deviceInfo.pulleyInfo;

            XmlElement temp = doc.CreateElement("pulleyD");
            temp.InnerText = pulleyInfo.pulleyD.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("lineD");
            temp.InnerText = pulleyInfo.lineD.ToString();
            xmlInfo.AppendChild(temp);

            temp = doc.CreateElement("perimeter");
            temp.InnerText = pulleyInfo.perimeter.ToString();
            xmlInfo.AppendChild(temp);

            return true;
        }

        private bool saveOther(XmlElement xmlInfo, XmlDocument doc)
        {
            ylHstDs.CPstOther pstOther = _hstData.config.deviceInfo.other;

            XmlElement temp = doc.CreateElement("softName");
            temp.InnerText = pstOther.softName;
            xmlInfo.AppendChild(temp);

            return true;
        }

        private bool saveMiseringSoilLayer(XmlElement xmlInfo, XmlDocument doc)
        {
            // One soilLayer element per layer in list order, so a reload restores the same order.
            for (int i = 0; i < _hstData.miseringSoilLayer.Count; i++)
            { 
                ylHstDs.CMiseringSoilLayer layer =_hstData.miseringSoilLayer[i];
  
                XmlElement root = doc.CreateElement("soilLayer");
                XmlElement temp = null;

                temp = doc.CreateElement("startDepth");
                temp.InnerText = layer.startDepth.ToString();
                root.AppendChild(temp);

                temp = doc.CreateElement("endDepth");
                temp.InnerText = layer.endDepth.ToString();
                root.AppendChild(temp);

                temp = doc.CreateElement("thick");
                temp.InnerText = layer.thick.ToString();
                root.AppendChild(temp);

                temp = doc.CreateElement("sketchFilename");
                temp.InnerText = layer.sketchFilename;
                root.AppendChild(temp);

                temp = doc.CreateElement("desc");
                temp.InnerText = layer.desc;
                root.AppendChild(temp);

                xmlInfo.AppendChild(root);
            }

            return true;
        }

        private bool saveHstResultSoilLayer(XmlElement xmlInfo, XmlDocument doc)
        {
            // One soilLayer element per result layer in list order, with the result fields
            // analyseHstResultSoilLayer reads.
            for (int i = 0; i < _hstData.hstResultSoilLayer.Count; i++)
            {
                ylHstDs.CHstResultSoilLayer layer = _hstData.hstResultSoilLayer[i];

                XmlElement root = doc.CreateElement("soilLayer");
                XmlElement temp = null;

                temp = doc.CreateElement("startDepth");
                temp.InnerText = layer.startDepth.ToString();
                root.AppendChild(temp);


                temp = doc.CreateElement("endDepth");
                temp.InnerText = layer.endDepth.ToString();
                root.AppendChild(temp);


                temp = doc.CreateElement("thick");
                temp.InnerText = layer.thick.ToString();
                root.AppendChild(temp);


                temp = doc.CreateElement("pSpeed");
                temp.InnerText = layer.pSpeed.ToString();
                root.AppendChild(temp);


                temp = doc.CreateElement("sSpeed");
                temp.InnerText = layer.sSpeed.ToString();
                root.AppendChild(temp);


                temp = doc.CreateElement("poissonRatio");
                temp.InnerText = layer.poissonRatio.ToString();
                root.AppendChild(temp);


                temp = doc.CreateElement("capacity");
                temp.InnerText = layer.capacity.ToString();
                root.AppendChild(temp);


                temp = doc.CreateElement("rockSpeed");
                temp.InnerText = layer.rockSpeed.ToString();
                root.AppendChild(temp);

                temp = doc.CreateElement("waveExplain");
                temp.InnerText = layer.waveExplain;
                root.AppendChild(temp);

                xmlInfo.AppendChild(root);
            }
            return true;
        }

        private bool saveSectData(XmlElement root, XmlDocument doc)
        {
            {
                // One sectData element per loaded section. Review types also get defect data and a
                // StandardJudge element; DB types get neither.
                for (int i = 0; i < _hstData.sectData.Count; i++)
                {
                    ylHstDs.ylHstSectDataStructure sectData = _hstData.sectData[i];

                    XmlElement sectDataElem = doc.CreateElement("sectData");
                    {
                        XmlElement elem = doc.CreateElement("enable");
                        {
                            if (sectData.enable)
                            {
                                elem.InnerText = "1";
                            }
                            else
                            {
                                elem.InnerText = "0";
                            }
                        }
                        sectDataElem.AppendChild(elem);


                        elem = doc.CreateElement("sectNo");
                        {
                            elem.InnerText = sectData.sectNo.ToString();
                        }
                        sectDataElem.AppendChild(elem);


                        elem = doc.CreateElement("sourNO");
                        {
                            elem.InnerText = sectData.sourNO.ToString();
                        }
                        sectDataElem.AppendChild(elem);

                        elem = doc.CreateElement("destNO");
                        {
                            elem.InnerText = sectData.destNO.ToString();
                        }
                        sectDataElem.AppendChild(elem);

                        elem = doc.CreateElement("sourStartDepth");
                        {
                            elem.InnerText = sectData.sourStartDepth.ToString();
                        }
                        sectDataElem.AppendChild(elem);

                        elem = doc.CreateElement("destStartDepth");
                        {
                            elem.InnerText = sectData.destStartDepth.ToString();
                        }
                        sectDataElem.AppendChild(elem);

                        if (curFileType == ylHstDs.FileType.FILE_HST_REVIEW || curFileType == ylHstDs.FileType.FILE_PST_REVIEW)
                        {
                            saveDefect(sectDataElem, doc, i);
                            saveStandardJudge(sectDataElem, doc, i);
                        }

                        savePoint(sectDataElem, doc, i);
                    }

                    root.AppendChild(sectDataElem);
                }
            }

            return true;
        }

        private bool savePoint(XmlElement root, XmlDocument doc, int sectIdx)
        {
            {
                // Writes one points element per point, under the names analysePointData reads.
                // fileIndex is computed here rather than taken from the point.
                for (int i = 0; i < _hstData.sectData[sectIdx].points.Count; i++)
                {
                    ylHstDs.CPstPointData pdata = _hstData.sectData[sectIdx].points[i];
                    XmlElement pointElem = doc.CreateElement("points");
                    {
                        XmlElement elem = doc.CreateElement("index");
                        {
                            elem.InnerText = pdata.index.ToString();
                        }
                        pointElem.AppendChild(elem);


                        elem = doc.CreateElement("sourDepth");
                        {
                            elem.InnerText = pdata.sourDepth.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("destDepth");
                        {
                            elem.InnerText = pdata.destDepth.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("pipeSpacing");
                        {
                            elem.InnerText = pdata.pipeSpacing.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("interval");
                        {
                            elem.InnerText = pdata.interval.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("TimeIndex");
                        {
                            elem.InnerText = pdata.TimeIndex.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("firstTime");
                        {
                            elem.InnerText = pdata.firstTime.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("firstAmpTime");
                        {
                            elem.InnerText = pdata.firstAmpTime.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("firstAmpVal");
                        {
                            elem.InnerText = pdata.firstAmpVal.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("firstAmpIndex");
                        {
                            elem.InnerText = pdata.firstAmpIndex.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("psd");
                        {
                            elem.InnerText = pdata.psd.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("gain");
                        {
                            elem.InnerText = pdata.gain.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("delay");
                        {
                            elem.InnerText = pdata.delay.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("sampleLen");
                        {
                            elem.InnerText = pdata.sampleLen.ToString();
                        }
                        pointElem.AppendChild(elem);


                        elem = doc.CreateElement("moved");
                        {
                            elem.InnerText = pdata.moved.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("fileIndex");
                        // Offset into the binary file: i * data.Count * 4 within the section, plus
                        // points.Count * sampleLength * 4 for each earlier section. This matches
                        // savePointData's layout when every point has sampleLength samples. With
                        // sampleLength 1024 and 30 points in section 0, point 2 of section 1 gets
                        // 2 * 4096 + 30 * 4096 = 131072.
                        long fileIndex = (i * pdata.data.Count * 4);
                        for (int k = 0; k < sectIdx; k++)
                        {
                            fileIndex += _hstData.sectData[k].points.Count * _hstData.config.jobSetting.sampleLength * 4;
                        }
                        elem.InnerText = fileIndex.ToString();//偏移量
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("freqIndex");
                        {
                            elem.InnerText = pdata.freqIndex.ToString();
                        }
                        pointElem.AppendChild(elem);

                        elem = doc.CreateElement("freq");
                        {
                            elem.InnerText = pdata.freq.ToString();
                        }
                        pointElem.AppendChild(elem);
                    }

                    root.AppendChild(pointElem);
                }
            }
            return true;
        }

        private bool saveDefect(XmlElement root, XmlDocument doc, int sectIdx)
        {
            for (int i = 0; i < _hstData.sectData[sectIdx].defectDepth.Count; i++)
            {

            }
            return true;
        }

        private bool saveStandardJudge(XmlElement root, XmlDocument doc, int sectIdx)
        {
            XmlElement stdJudgeElem;
            XmlElement elem;
            // Mirrors analyseStandardJudge: flags are written as 1 or 0 and values via ToString.
            ylHstDs.CPstStandardJudge stdJudge = _hstData.sectData[sectIdx].StandardJudge;

            stdJudgeElem = doc.CreateElement("StandardJudge");
            elem = doc.CreateElement("isManualVC");
            {
                if (stdJudge.isManualVC)
                {
                    elem.InnerText = "1";
                }
                else
                {
                    elem.InnerText = "0";
                }
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("standradVC");
            {
                elem.InnerText = stdJudge.standradVC.ToString();
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("manualVC");
            {
                elem.InnerText = stdJudge.manualVC.ToString();
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("isManualAC");
            {
                if (stdJudge.isManualAC)
                {
                    elem.InnerText = "1";
                }
                else
                {
                    elem.InnerText = "0";
                }
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("standradAC");
            {
                elem.InnerText = stdJudge.standradAC.ToString();
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("manualAC");
            {
                elem.InnerText = stdJudge.manualAC.ToString();
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("isManualPSD");
            {
                if (stdJudge.isManualPSD)
                {
                    elem.InnerText = "1";
                }
                else
                {
                    elem.InnerText = "0";
                }
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("standradPSD");
            {
                elem.InnerText = stdJudge.standradPSD.ToString();
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("manualPSD");
            {
                elem.InnerText = stdJudge.manualPSD.ToString();
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("isManualHF");
            {
                if (stdJudge.isManualHF)
                {
                    elem.InnerText = "1";
                }
                else
                {
                    elem.InnerText = "0";
                }
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("standradHF");
            {
                elem.InnerText = stdJudge.standradHF.ToString();
            }
            stdJudgeElem.AppendChild(elem);

            elem = doc.CreateElement("manualHF");
            {
                elem.InnerText = stdJudge.manualHF.ToString();
            }
            stdJudgeElem.AppendChild(elem);

            root.AppendChild(stdJudgeElem);
            return true;
        }

        private bool savePointData(string fileName)
        {
            string dataFileName;
            // Names the binary file from the directory and base name of fileName plus the suffix
            // for curFileType, and replaces any existing file. Each point's samples are written as
            // 4-byte floats from BitConverter.GetBytes, section by section and point by point,
            // with no header or padding. backupData is not written; on load both lists are filled
            // from the same bytes.
            if (curFileType == ylHstDs.FileType.FILE_HST_DB)
            {
                dataFileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName)+ PSTConstant.HSDFileSuffix;
            }
            else if (curFileType == ylHstDs.FileType.FILE_HST_REVIEW)
            {
                dataFileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + PSTConstant.HSRFileSuffix;
            }
            else if(curFileType == ylHstDs.FileType.FILE_PST_REVIEW)
            {
                dataFileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + PSTConstant.PSRFileSuffix;
            }
            else
            {
                dataFileName = Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + PSTConstant.PSDFileSuffix;
            }

            if (System.IO.File.Exists(dataFileName))
            {
                System.IO.File.Delete(dataFileName);
            }

            FileStream fs = System.IO.File.Create(dataFileName);
            for (int i = 0; i < _hstData.sectData.Count; i++)
            {
                ylHstDs.ylHstSectDataStructure sect = _hstData.sectData[i];
                for (int k = 0; k < sect.points.Count; k++)
                {
                    ylHstDs.CPstPointData point = sect.points[k];
                    // Builds one buffer of data.Count * 4 bytes per point, filled four bytes per
                    // sample, and writes it in a single call.
                    byte[] curData = new byte[point.data.Count * 4];
                    for (int j = 0; j < point.data.Count; j++)
                    {
                        System.Array.Copy(BitConverter.GetBytes(point.data[j]), 0, curData, (j * 4), 4);
                    }

                    fs.Write(curData, 0, point.data.Count * 4);
                }
            }

            fs.Close();
            return true;
        }
    }
}
